/*
 * On startup, unprotects the sheet, writes 43 header labels in row 1 from A1 to AQ1 and protects
 * it again, leaving data rows alone. InternalStartup attaches only a Startup handler.
 */
namespace BRARODOR
{
    public partial class Hoja5
    {
        object missing = System.Type.Missing;

        private void Hoja5_Startup(object sender, System.EventArgs e)
        {
            this.Unprotect("4954");

            // Each label's position is its column letter: A to Z cover the first 26 labels and AA
            // to AQ the remaining 17, so adding a label in the middle moves every later one.
            this.Range["A1", missing].Value = "RUTA ARCHIVO";
            this.Range["B1", missing].Value = "UUID";
            this.Range["C1", missing].Value = "C.P.";
            this.Range["D1", missing].Value = "FECHA";
            this.Range["E1", missing].Value = "MES";
            this.Range["F1", missing].Value = "FOLIO";
            this.Range["G1", missing].Value = "TIPO";
            this.Range["H1", missing].Value = "RFC-R";
            this.Range["I1", missing].Value = "NOMBRE-R";
            this.Range["J1", missing].Value = "SUBTOTAL";
            this.Range["K1", missing].Value = "T-GRAVADO";
            this.Range["L1", missing].Value = "T-EXENTO";
            // From M to AD the labels come in pairs, each code with a -G column followed by a -E
            // column, nine pairs filling 18 columns.
            this.Range["M1", missing].Value = "P001-G";
            this.Range["N1", missing].Value = "P001-E";
            this.Range["O1", missing].Value = "P002-G";
            this.Range["P1", missing].Value = "P002-E";
            this.Range["Q1", missing].Value = "P003-G";
            this.Range["R1", missing].Value = "P003-E";
            this.Range["S1", missing].Value = "P021-G";
            this.Range["T1", missing].Value = "P021-E";
            this.Range["U1", missing].Value = "P023-G";
            this.Range["V1", missing].Value = "P023-E";
            this.Range["W1", missing].Value = "P028-G";
            this.Range["X1", missing].Value = "P028-E";
            this.Range["Y1", missing].Value = "P029-G";
            this.Range["Z1", missing].Value = "P029-E";
            this.Range["AA1", missing].Value = "P046-G";
            this.Range["AB1", missing].Value = "P046-E";
            this.Range["AC1", missing].Value = "P050-G";
            this.Range["AD1", missing].Value = "P050-E";
            this.Range["AE1", missing].Value = "DESCUENTO";
            // AF to AL hold seven D-prefixed codes, written in the order D002, D001, D004, D010,
            // D011, D009, D007 rather than by number.
            this.Range["AF1", missing].Value = "D002";
            this.Range["AG1", missing].Value = "D001";
            this.Range["AH1", missing].Value = "D004";
            this.Range["AI1", missing].Value = "D010";
            this.Range["AJ1", missing].Value = "D011";
            this.Range["AK1", missing].Value = "D009";
            this.Range["AL1", missing].Value = "D007";
            this.Range["AM1", missing].Value = "TOTAL";
            this.Range["AN1", missing].Value = "RFC-E";
            this.Range["AO1", missing].Value = "VERSION";
            this.Range["AP1", missing].Value = "SUBSIDIO";
            // FECHA CORTA in AQ is the last label, so the header spans 43 columns.
            this.Range["AQ1", missing].Value = "FECHA CORTA";

            // Protection is restored only once every label has been written.
            this.Protect(4954);
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Hoja5_Startup);
        }

        #endregion
    }
}
