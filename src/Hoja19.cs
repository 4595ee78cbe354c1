/*
 * Builds a fixed summary table of 15 numbered asset types each time the sheet starts up.
 * Hoja19_Startup writes headers and the type numbers 1 to 15, then fills columns E to G with
 * per-type sums taken from the AFIJO sheet, formats the block and re-protects the sheet. The order
 * matters: the sheet is unprotected first so that locked cells can be written, and protected last
 * so that the Locked and FormulaHidden settings take effect. The designer's FinishInitialization
 * calls InternalStartup before OnStartup, which is what hooks this handler to the Startup event.
 */
using System;
using Excel=Microsoft.Office.Interop.Excel;
using Office=Microsoft.Office.Core;
using Microsoft.Office.Tools.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace BRARODOR {
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(12)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja19 : Microsoft.Office.Tools.Excel.WorksheetBase {
        /// <summary>
        /// Runs on every startup, so headers, column B and the E–G formulas are rewritten each time
        /// and any user edits to them are replaced. Column A is never written here, so text entered
        /// there persists. Protect and Unprotect receive the same argument; if one changes, the
        /// other must change with it.
        /// </summary>
        private void Hoja19_Startup(object sender, System.EventArgs e) {
            //Desbloquear la hoja y demás protecciones asociadas a la contraseña
            this.Unprotect(4954);
            
            //Asignando formatos a Celdas
            this.get_Range("E2:G16").NumberFormat = "#,###";

            //Parámetros de Encabezado Tablas
            this.Range["A1"].Value = "TIPO DE ACTIVO";
            // Headers go in A1:G1, and data rows run from 2 to 16. Every range below assumes that
            // 15-row span.
            this.Range["B1"].Value = "NUM TIPO";
            this.Range["C1"].Value = "% DEP CONT";
            this.Range["D1"].Value = "% DEP FIS";
            this.Range["E1"].Value = "T MOI";
            this.Range["F1"].Value = "T DEP CONT";
            this.Range["G1"].Value = "T DEP FISCAL";


            //Parámetros Dependientes
            this.Range["B2"].Value = "1";
            // Column B holds the type numbers that each E–G formula in the same row uses as its
            // criterion. They are written as text strings.
            this.Range["B3"].Value = "2";
            this.Range["B4"].Value = "3";
            this.Range["B5"].Value = "4";
            this.Range["B6"].Value = "5";
            this.Range["B7"].Value = "6";
            this.Range["B8"].Value = "7";
            this.Range["B9"].Value = "8";
            this.Range["B10"].Value = "9";
            this.Range["B11"].Value = "10";
            this.Range["B12"].Value = "11";
            this.Range["B13"].Value = "12";
            this.Range["B14"].Value = "13";
            this.Range["B15"].Value = "14";
            this.Range["B16"].Value = "15";


            ////Parámetros Independientes

            //Sumar.si de la MOI
            this.Range["E2"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B2,AFIJO!$F$5:$F$1500)";
            this.Range["E3"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B3,AFIJO!$F$5:$F$1500)";
            this.Range["E4"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B4,AFIJO!$F$5:$F$1500)";
            this.Range["E5"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B5,AFIJO!$F$5:$F$1500)";
            this.Range["E6"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B6,AFIJO!$F$5:$F$1500)";
            this.Range["E7"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B7,AFIJO!$F$5:$F$1500)";
            this.Range["E8"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B8,AFIJO!$F$5:$F$1500)";
            this.Range["E9"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B9,AFIJO!$F$5:$F$1500)";
            this.Range["E10"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B10,AFIJO!$F$5:$F$1500)";
            this.Range["E11"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B11,AFIJO!$F$5:$F$1500)";
            this.Range["E12"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B12,AFIJO!$F$5:$F$1500)";
            this.Range["E13"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B13,AFIJO!$F$5:$F$1500)";
            this.Range["E14"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B14,AFIJO!$F$5:$F$1500)";
            this.Range["E15"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B15,AFIJO!$F$5:$F$1500)";
            this.Range["E16"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!B16,AFIJO!$F$5:$F$1500)";
            
            //Sumar.si de la dep fiscal
            this.Range["F2"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B2,AFIJO!$AG$5:$AG$1500)";
            // Same pattern as column E, but these formulas sum AFIJO column AG, and the criterion
            // column is anchored with $B.
            this.Range["F3"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B3,AFIJO!$AG$5:$AG$1500)";
            this.Range["F4"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B4,AFIJO!$AG$5:$AG$1500)";
            this.Range["F5"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B5,AFIJO!$AG$5:$AG$1500)";
            this.Range["F6"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B6,AFIJO!$AG$5:$AG$1500)";
            this.Range["F7"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B7,AFIJO!$AG$5:$AG$1500)";
            this.Range["F8"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B8,AFIJO!$AG$5:$AG$1500)";
            this.Range["F9"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B9,AFIJO!$AG$5:$AG$1500)";
            this.Range["F10"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B10,AFIJO!$AG$5:$AG$1500)";
            this.Range["F11"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B11,AFIJO!$AG$5:$AG$1500)";
            this.Range["F12"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B12,AFIJO!$AG$5:$AG$1500)";
            this.Range["F13"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B13,AFIJO!$AG$5:$AG$1500)";
            this.Range["F14"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B14,AFIJO!$AG$5:$AG$1500)";
            this.Range["F15"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B15,AFIJO!$AG$5:$AG$1500)";
            this.Range["F16"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B16,AFIJO!$AG$5:$AG$1500)";

            //Sumar.si de la dep contable
            this.Range["G2"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B2,AFIJO!$AO$5:$AO$1500)";
            // Same pattern again, but these formulas sum AFIJO column AO.
            this.Range["G3"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B3,AFIJO!$AO$5:$AO$1500)";
            this.Range["G4"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B4,AFIJO!$AO$5:$AO$1500)";
            this.Range["G5"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B5,AFIJO!$AO$5:$AO$1500)";
            this.Range["G6"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B6,AFIJO!$AO$5:$AO$1500)";
            this.Range["G7"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B7,AFIJO!$AO$5:$AO$1500)";
            this.Range["G8"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B8,AFIJO!$AO$5:$AO$1500)";
            this.Range["G9"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B9,AFIJO!$AO$5:$AO$1500)";
            this.Range["G10"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B10,AFIJO!$AO$5:$AO$1500)";
            this.Range["G11"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B11,AFIJO!$AO$5:$AO$1500)";
            this.Range["G12"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B12,AFIJO!$AO$5:$AO$1500)";
            this.Range["G13"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B13,AFIJO!$AO$5:$AO$1500)";
            this.Range["G14"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B14,AFIJO!$AO$5:$AO$1500)";
            this.Range["G15"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B15,AFIJO!$AO$5:$AO$1500)";
            this.Range["G16"].FormulaLocal = "=SUMAR.SI(AFIJO!$I$5:$I$1500,TIPAF!$B16,AFIJO!$AO$5:$AO$1500)";


            //Formatos de Celda
            this.get_Range("A:A").ColumnWidth = 32;
            // Column B holds only short type numbers, so it is kept narrow and centered. Column A
            // is widened for its longer text.
            this.get_Range("B:B").ColumnWidth = 12;
            this.get_Range("A1:G1").HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // Before this line, E2:G16 was given the format "#,###", which groups thousands and
            // shows no decimals. For example, 1234567.8 displays as 1,234,568 in an English
            // locale, and a total of zero shows as an empty cell.
            this.get_Range("B:B").HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            //Colores de celdas
            this.Range["A1:G1,A17:G17"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightSteelBlue;

            //Quitando el bloqueo a unas celdas 
            this.get_Range("A2:A16,C2:C16,D2:D16").Locked = false;
            //Quitando la visibilidad a las formulas
            this.get_Range("E2:G16").FormulaHidden = true;
            //protejer la hoja y las celdas bloqueadas
            this.Protect(4954);
        }

        /// <summary>
        /// Attached to the Shutdown event in InternalStartup. It currently takes no action when the
        /// sheet unloads.
        /// </summary>
        private void Hoja19_Shutdown(object sender, System.EventArgs e) {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InternalStartup() {
            // FinishInitialization calls this method before OnStartup, so the handler is already
            // attached when Startup is raised. If it were attached later, the table would not be
            // built.
            this.Startup += new System.EventHandler(Hoja19_Startup);
            // After the final Protect call, only A2:A16, C2:D16 stay editable. The formulas in
            // E2:G16 stay locked, and their text is hidden.
            this.Shutdown += new System.EventHandler(Hoja19_Shutdown);
        }
        
        #endregion
    }
}
