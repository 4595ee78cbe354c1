/*
 * On startup, lifts the sheet's protection and writes a three-column table: a header row, then two
 * rows, each with a code, a description and a numeric cap. It then sets column widths, centering,
 * the header fill and a number format for the caps, and protects the sheet again. The Shutdown
 * handler does nothing.
 */
namespace BRARODOR
{
    using System;
    using Excel = global::Microsoft.Office.Interop.Excel;
    using Office = global::Microsoft.Office.Core;

    public sealed partial class Hoja18
    {
        private void Hoja18_Startup(object sender, System.EventArgs e)
        {
            // Must come before any write, because Excel rejects edits to locked cells of a
            // protected sheet.
            this.Unprotect(4954);
            this.get_Range("C2:C3").NumberFormat = "#,###.00";

            this.Range["A1"].set_Value(Type.Missing, "TDEDUCCION");
            this.Range["B1"].set_Value(Type.Missing, "DESCRIPCION");
            this.Range["C1"].set_Value(Type.Missing, "TOPE DEDUCCION");

            this.Range["A2"].set_Value(Type.Missing, "N");
            this.Range["B2"].set_Value(Type.Missing, "AUTOMOVILES");
            this.Range["C2"].set_Value(Type.Missing, 175000.0);

            this.Range["A3"].set_Value(Type.Missing, "H");
            this.Range["B3"].set_Value(Type.Missing, "AUTOMOVILES ELECTRICOS O HIBRIDOS");
            this.Range["C3"].set_Value(Type.Missing, 250000.0);

            this.get_Range("B:B").ColumnWidth = 40;
            this.get_Range("C:C").ColumnWidth = 16;
            // One address with two areas centers both the header row and all of column A.
            this.get_Range("A1:C1,A:A").HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;
            this.Range["A1:C1"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.Protect(4954);
        }

        private void Hoja18_Shutdown(object sender, System.EventArgs e)
        {

        }

        #region Código generado por el Diseñador de VSTO

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Hoja18_Startup);
            this.Shutdown += new System.EventHandler(Hoja18_Shutdown);
        }

        #endregion
    }
}
