/*
 * Fills the COBROS or PAGOS sheet with lookup formulas that bring in each row's data from the
 * CFDIE or CFDIR sheet respectively, matched on the key in column A. The ribbon handler first
 * requires cell C3 on INICIO to hold a value, then requires the active sheet to be COBROS or
 * PAGOS, and otherwise shows a warning and stops. The rows to fill come from cells AA1 and AB1 of
 * the active sheet. Sheet protection is removed before any formula is written.
 */
using System;

namespace BRARODOR
{
    partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Ribbon click handler that reads the workbook's INICIO sheet and whichever sheet is
        /// active when the button is pressed.
        /// </summary>
        private void button3_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            Microsoft.Office.Interop.Excel.Worksheet ws = Globals.ThisWorkbook.Application.ActiveSheet;
            // A calculation period must be set in INICIO!C3 first; when it is empty the user is
            // warned and taken straight to that cell.
            if (sheet.Range["C3"].Value == null)
            {

                System.Windows.Forms.MessageBox.Show("NO SE HA ESTABLECIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // The sheet is activated before the cell, because Excel can only activate a cell
                // on the active sheet.
                sheet.Activate();
                sheet.Range["C3"].Activate();
            }
            else
            {
                if (ws.Name == "COBROS" || ws.Name == "PAGOS")
                {
                    if(ws.Name =="COBROS")
                    {
                        // COBROS needs at least its first data row (A2) filled before formulas are
                        // written.
                        if (ws.Range["A2"].Value == null)
                        {
                            System.Windows.Forms.MessageBox.Show("NO HAY REGISTROS PARA CALCULAR", "AVISO DEL SISTEMA");
                        }
                        else
                        {
                            // Protection is lifted so the FormulaLocal writes succeed; nothing
                            // shown here protects the sheet again.
                            ws.Unprotect(4954);
                            // The bounds come from AA1 and AB1 shifted by one for the header row,
                            // e.g. AA1=1 and AB1=10 give r1=2 and r2=11, so the ranges written are
                            // D2:D11 and so on; values above 32767 overflow Int16.
                            int r1 = Convert.ToInt16(ws.Range["AA1"].Value + 1);
                            int r2 = Convert.ToInt16(ws.Range["AB1"].Value + 1);
                            for (int r = r1; r < r2; r++)
                            {
                                // Assigning one formula written for row r1 to a multi-cell range
                                // lets Excel shift the relative references row by row, so D5 looks
                                // up $A5. FormulaLocal expects Spanish function names (BUSCARX is
                                // XLOOKUP). The arguments return 0 when not found, use exact match
                                // and search top to bottom, and only rows 2 to 5000 of CFDIE are
                                // searched.
                                ws.Range["D" + r1 + ":D" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$AC$2:$AC$5000,0,0,1)";
                                ws.Range["E" + r1 + ":E" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$K$2:$K$5000,0,0,1)";
                                // F is B divided by D, with SI.ERROR giving 0 when D is empty or
                                // zero; e.g. B=1000 and D=20 give 50.
                                ws.Range["F" + r1 + ":F" + r2].FormulaLocal = "=SI.ERROR(B" + r1 + "/D" + r1 + ",0)";
                                ws.Range["G" + r1 + ":G" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$B$2:$B$5000,0,0,1)";
                                ws.Range["H" + r1 + ":H" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$F$2:$F$5000,0,0,1)";
                                ws.Range["I" + r1 + ":I" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$G$2:$G$5000,0,0,1)";
                                // Columns J through R scale the looked-up value by F, e.g. a value
                                // of 16 with F=50 gives 800.
                                ws.Range["J" + r1 + ":J" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$P$2:$P$5000,0,0,1)*F" + r1 + "";
                                ws.Range["K" + r1 + ":K" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$R$2:$R$5000,0,0,1)*F" + r1 + "";
                                ws.Range["L" + r1 + ":L" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$T$2:$T$5000,0,0,1)*F" + r1 + "";
                                ws.Range["M" + r1 + ":M" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$X$2:$X$5000,0,0,1)*F" + r1 + "";
                                ws.Range["N" + r1 + ":N" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$Z$2:$Z$5000,0,0,1)*F" + r1 + "";
                                ws.Range["O" + r1 + ":O" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$AF$2:$AF$5000,0,0,1)*F" + r1 + "";
                                ws.Range["P" + r1 + ":P" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$AG$2:$AG$5000,0,0,1)*F" + r1 + "";
                                ws.Range["Q" + r1 + ":Q" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$AH$2:$AH$5000,0,0,1)*F" + r1 + "";
                                ws.Range["R" + r1 + ":R" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$AI$2:$AI$5000,0,0,1)*F" + r1 + "";
                                // S and T are copied as found, without the F factor.
                                ws.Range["S" + r1 + ":S" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$AJ$2:$AJ$5000,0,0,1)";
                                ws.Range["T" + r1 + ":T" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIE!$E$2:$E$5000,CFDIE!$D$2:$D$5000,0,0,1)";
                            }
                        }

                    }
                    // A separate if rather than else; the two names are exclusive, so at most one
                    // branch runs.
                    if(ws.Name =="PAGOS")
                    {
                        // Unlike COBROS, this branch writes formulas without checking A2 first.
                        ws.Unprotect(4954);
                        int r1 = Convert.ToInt16(ws.Range["AA1"].Value + 1);
                        int r2 = Convert.ToInt16(ws.Range["AB1"].Value + 1);
                        for (int r = r1; r < r2; r++)
                        {
                            // Same column layout and arguments as COBROS, but every lookup reads
                            // from CFDIR.
                            ws.Range["D" + r1 + ":D" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$AC$2:$AC$5000,0,0,1)";
                            ws.Range["E" + r1 + ":E" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$K$2:$K$5000,0,0,1)";
                            ws.Range["F" + r1 + ":F" + r2].FormulaLocal = "=SI.ERROR(B" + r1 + "/D" + r1 + ",0)";
                            ws.Range["G" + r1 + ":G" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$B$2:$B$5000,0,0,1)";
                            ws.Range["H" + r1 + ":H" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$F$2:$F$5000,0,0,1)";
                            ws.Range["I" + r1 + ":I" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$G$2:$G$5000,0,0,1)";
                            ws.Range["J" + r1 + ":J" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$P$2:$P$5000,0,0,1)*F" + r1 + "";
                            ws.Range["K" + r1 + ":K" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$R$2:$R$5000,0,0,1)*F" + r1 + "";
                            ws.Range["L" + r1 + ":L" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$T$2:$T$5000,0,0,1)*F" + r1 + "";
                            ws.Range["M" + r1 + ":M" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$X$2:$X$5000,0,0,1)*F" + r1 + "";
                            ws.Range["N" + r1 + ":N" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$Z$2:$Z$5000,0,0,1)*F" + r1 + "";
                            ws.Range["O" + r1 + ":O" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$AF$2:$AF$5000,0,0,1)*F" + r1 + "";
                            ws.Range["P" + r1 + ":P" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$AG$2:$AG$5000,0,0,1)*F" + r1 + "";
                            ws.Range["Q" + r1 + ":Q" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$AH$2:$AH$5000,0,0,1)*F" + r1 + "";
                            ws.Range["R" + r1 + ":R" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$AI$2:$AI$5000,0,0,1)*F" + r1 + "";
                            ws.Range["S" + r1 + ":S" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$AJ$2:$AJ$5000,0,0,1)";
                            ws.Range["T" + r1 + ":T" + r2].FormulaLocal = "=BUSCARX($A" + r1 + ",CFDIR!$E$2:$E$5000,CFDIR!$D$2:$D$5000,0,0,1)";
                        }
                    }
                }
                else
                {
                   // Reached for any active sheet other than COBROS or PAGOS; nothing is changed.
                   System.Windows.Forms.MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
