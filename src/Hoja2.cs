/*
 * Prepares the worksheet at startup. It unprotects the sheet, sets number formats, header titles,
 * column widths, alignment and header colours, then protects it again. The designer-generated
 * InternalStartup attaches Hoja2_Startup to the Startup event, and FinishInitialization calls
 * InternalStartup before OnStartup. The nReg field sets the last row of the data area, which gets
 * the monetary formats and stays unlocked. The shutdown handler does nothing.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace BRARODOR
{
    public partial class Hoja2
    {
        /// <summary>
        /// Last row of the data area. With 5000, the first range below becomes
        /// "K2:L5000,O2:R5000,T2:X5000".
        /// </summary>
        int nReg = 5000;
        /// <summary>
        /// Passed for each optional COM parameter so the interop calls use their defaults.
        /// </summary>
        object missing = System.Type.Missing;

        private void Hoja2_Startup(object sender, System.EventArgs e)
        {
            // Protection is lifted first so the format, lock and hidden-formula changes below can
            // be applied.
            this.Unprotect("4954");

            // A single multi-area range lets one NumberFormat assignment cover all three monetary
            // blocks.
            Excel.Range rang = this.get_Range("K2:L" + nReg
                                      + ",O2:R" + nReg
                                      + ",T2:X" + nReg,
                                      missing);
            rang.NumberFormat = "#,###.00";

            // The text format keeps column C values as typed, so leading zeros are not dropped.
            this.get_Range("C:C", missing).NumberFormat = "@";

            this.get_Range("J:J", missing).NumberFormat = "0.0000";

            this.get_Range("M:M", missing).NumberFormat = "##";

            this.get_Range("N:N", missing).NumberFormat = "###%";

            // The headers run from A to AC, and the grey and white styling at row 205 covers the
            // same span.
            this.Range["A1", missing].Value = "RUTA ARCHIVO";
            this.Range["B1", missing].Value = "FECHA EMISION";
            this.Range["C1", missing].Value = "FOLIO";
            this.Range["D1", missing].Value = "RFC-R";
            this.Range["E1", missing].Value = "NOMBRE-R";
            this.Range["F1", missing].Value = "T-COMP";
            this.Range["G1", missing].Value = "F-PAGO";
            this.Range["H1", missing].Value = "M-PAGO";
            this.Range["I1", missing].Value = "MONEDA";
            this.Range["J1", missing].Value = "T-CAMBIO";
            this.Range["K1", missing].Value = "TOTAL CFDI";
            this.Range["L1", missing].Value = "TOTAL PAGO";
            this.Range["M1", missing].Value = "PERIODO";
            this.Range["N1", missing].Value = "% PAGO";
            this.Range["O1", missing].Value = "BASE FISCAL";
            this.Range["P1", missing].Value = "IVA TRAS CFDI";
            this.Range["Q1", missing].Value = "ISR RET CFDI";
            this.Range["R1", missing].Value = "IVA RET CFDI";
            this.Range["S1", missing].Value = "USO CFDI";
            this.Range["T1", missing].Value = "B-EXENTO";
            this.Range["U1", missing].Value = "B-IVA O%";
            this.Range["V1", missing].Value = "B-IVA 8%";
            this.Range["W1", missing].Value = "B-IVA 16%";
            this.Range["X1", missing].Value = "TOTAL ACT";
            this.Range["Y1", missing].Value = "FECHA T";
            this.Range["Z1", missing].Value = "REGIMEN";
            this.Range["AA1", missing].Value = "VERSION";
            this.Range["AB1", missing].Value = "FECHA CORTA";
            this.Range["AC1", missing].Value = "UUID";

            this.get_Range("C:C,F:I,M:N", missing).ColumnWidth = 8;
            this.get_Range("A:A,D:D,AH:AH,K:L,O:AB", missing).ColumnWidth = 14;
            this.get_Range("B:B,Y:Y", missing).ColumnWidth = 20;
            this.get_Range("E:E", missing).ColumnWidth = 36;
            this.get_Range("AC:AC", missing).ColumnWidth = 40;

            // Centering applies to row 1 through column AM and to the whole of columns F to I.
            this.get_Range("A1:AM1,F:I", missing).HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;
            this.Range["A1:AC1", missing].Interior.Color = Excel.XlRgbColor.rgbGray;
            this.Range["A1:AC1", missing].Font.Color = Excel.XlRgbColor.rgbWhite;

            // FormulaHidden takes effect only once the sheet is protected again at the end.
            this.Range["C:C,L:L,P:P,R:R,T:T,V:V,X:X,Z:Z,AB:AB,AC:AC", missing].FormulaHidden = true;
            // Cells are locked by default. Unlocking A2 to AC of row nReg keeps the data area
            // editable after protection, while row 1 stays locked.
            this.Range["A2:AC" + nReg, missing].Locked = false;

            // Protects the sheet again, with every other optional setting left at its default.
            this.Protect(4954, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
        }

        private void Hoja2_Shutdown(object sender, System.EventArgs e)
        {

        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            // These handlers are attached here, and FinishInitialization calls this method before
            // OnStartup.
            this.Startup += new System.EventHandler(Hoja2_Startup);
            this.Shutdown += new System.EventHandler(Hoja2_Shutdown);
        }

        #endregion
    }
}
