/*
 * Ribbon handlers that drive an Excel workbook: dropdowns unhide and open lookup sheets or erase
 * captured data, one button writes the depreciation formulas into the AFIJO sheet, and another
 * hides the current sheet. Each handler works on the active sheet or on a sheet fetched by name
 * from Globals.ThisWorkbook, checks the sheet name against a fixed list, and shows a message box
 * when the option does not apply. Edits to protected sheets sit between an Unprotect and a Protect
 * call that use the same password value, so cells are writable only between those two calls. The
 * formulas written by button6_Click read the TOPAF, TIPAF and INPC sheets that the dropdowns make
 * visible.
 */
using System.Windows.Forms;

namespace BRARODOR
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Deletes either the active cell's row or the whole data block, after a Yes/No
        /// confirmation, and only on the six capture sheets named in the check below.
        /// </summary>
        private void dropDown8_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.ActiveSheet;
            string opcion = dropDown8.SelectedItem.Label;
            if (wk.Name == "CFDIE" || wk.Name == "CFDIR" || wk.Name == "CFDIN" || wk.Name == "CFDIC" || wk.Name == "COBROS" || wk.Name == "PAGOS")
            {           
                // "SELECT" is the placeholder item, so choosing it does nothing.
                if(opcion == "SELECT")
                {
                }
                else
                {
                    if (opcion == "FILA")
                    {
                        DialogResult Result = MessageBox.Show("Deseas eliminar la informacion de la fila seleccionada ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (Result == DialogResult.Yes)
                        {
                            wk.Unprotect(4954);
                            // Only the active cell's row is deleted, even when several rows are
                            // selected, and the entire worksheet row goes, so rows below shift up.
                            wk.Application.ActiveCell.EntireRow.Delete();
                            wk.Protect(4954);

                        }
                        else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning here skips the HOJA check, which could not match anyway
                            // because the label is FILA.
                            return;
                        }

                    }
                    if (opcion == "HOJA")
                    {
                        DialogResult Result = MessageBox.Show("Deseas eliminar la informacion de la hoja seleccionada ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (Result == DialogResult.Yes)
                        {
                            wk.Unprotect(4954);
                            // ClearContents removes values and formulas but keeps formatting,
                            // across columns A to AW and rows 2 to 25000, so the header in row 1
                            // survives.
                            wk.Range["A2:AW25000"].ClearContents();
                            wk.Range["A2"].Select();
                            wk.Protect(4954);
                        }
                        else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                
            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA","AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            
            
        }

        /// <summary>
        /// Unhides and activates a lookup sheet chosen by label, or erases the captured rows of
        /// AFIJO after confirmation.
        /// </summary>
        private void dropDown9_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string opcion9 = dropDown9.SelectedItem.Label;
            if(opcion9 == "SELECT")
            {
            }
            else
            {
                if (opcion9 == "INTEGRACION")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wkc = Globals.ThisWorkbook.Application.Sheets["AFIJO"];
                    // The sheet may have been hidden by button5_Click, so it is made visible
                    // before Activate brings it to the front.
                    wkc.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wkc.Activate();
                    wkc.Range["A2"].Activate();
                    
                }
                if (opcion9 == "TIPOS")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wc = Globals.ThisWorkbook.Application.Sheets["TIPAF"];
                    wc.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wc.Activate();
                    wc.Range["A2"].Activate();

                }
                if (opcion9 == "TOPE DEDUCCION")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wkr = Globals.ThisWorkbook.Application.Sheets["TOPAF"];
                    wkr.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wkr.Activate();
                    wkr.Range["A2"].Activate();
                }

                if (opcion9 == "LIMPIAR DATOS")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wka = Globals.ThisWorkbook.Application.Sheets["AFIJO"];
                    Microsoft.Office.Interop.Excel.Worksheet wna = Globals.ThisWorkbook.Application.ActiveSheet;
                    string hoja = wna.Name;
                    // Erasing only runs when AFIJO is the active sheet, even though wka is fetched
                    // by name above.
                    if (hoja != "AFIJO")
                    {
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        DialogResult resultado = MessageBox.Show("ESTA OPCION ELIMINA TODOS LOS DATOS CAPTURADOS DE LA HOJA, ESTAS SEGURO....... ? \nLA INFORMACION ELIMINADA YA NO PODRA SER RECUPERADA", "AVISO DE CONFIRMACION DE ELIMINACION DE DATOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (resultado == DialogResult.No)
                        {
                            MessageBox.Show("OPCION CANCELADA", "AVISO DEL PROGRAMA");
                        }
                        else
                        {
                            wka.Activate();
                            wka.Unprotect(4954);
                            // Rows 1 to 4 and column B are left untouched, while A and C through
                            // AO lose values, formulas and formatting for rows 5 to 1000.
                            wka.Range["A5:A1000,C5:AO1000"].Clear();
                            MessageBox.Show("DATOS ELIMINADOS", "AVISO DEL PROGRAMA");
                            // Columns A to G are unlocked here so the input cells stay editable
                            // once protection is restored on the next line.
                            wka.Range["A5:G1000"].Locked = false;
                            wka.Protect(4954);
                        }
                    }                   

            
                }
            }
           

        }

        /// <summary>
        /// Writes the depreciation formula chain into the AFIJO sheet for every data row from row 5
        /// down to the last filled cell of column A.
        /// </summary>
        private void button6_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet wka = Globals.ThisWorkbook.Application.ActiveSheet;
            if (wka.Name != "AFIJO")
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA CARPETA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty A5 means no records. Without this guard, End(xlDown) from A4 would run to
            // the bottom of the sheet.
            if (wka.Range["A5"].Value == null)
            {
                MessageBox.Show("NO HAY REGISTROS PARA CALCULAR", "AVISO DEL PROGRAMA");
                return;
            }
            // f is the last row of the contiguous block in column A below A4, so a blank row in A
            // cuts off every record after it.
            string f = wka.Range["A4"].End[Microsoft.Office.Interop.Excel.XlDirection.xlDown].Row.ToString();
            // finant is the cutoff date for the prior period and finejer the cutoff for the
            // current period. Each is Z3 or Y3, lowered to the date in E5 when E5 is filled.
            string finant = "SI($E5=\"\",$Z$3,MIN($E5,$Z$3))", finejer = "SI($E5=\"\",$Y$3,MIN($E5,$Y$3))";
            // iniejer is the first month counted in the current period: the start month N5 if the
            // asset starts in Y3's year, else January. AM takes iniejer plus half of U5 minus one,
            // truncated. For example, N5=3 in Y3's year with U5=10 gives 3+5-1=7, and an older
            // asset with U5=12 gives 1+6-1=6.
            string iniejer = "SI($O5=AÑO($Y$3),$N5,1)";
            // FormulaLocal parses the Spanish function names (SI, BUSCARV, AÑO, MES), and each
            // formula is written for row 5, with its relative references shifting for every row
            // down to f.
            wka.Unprotect(4954);
            //MONTO, TIPO, TASAS Y FECHAS
            wka.Range["H5:H" + f].FormulaLocal = "=SI(G5=\"\",F5,MIN(F5,BUSCARV(G5,TOPAF!$A$2:$C$3,3,FALSO)))";
            // H, written just above, takes the amount in F5, capped by the TOPAF limit looked up
            // for G5. I, J and K look up the type in B5 on TIPAF. J and K are percentages divided
            // by 100, and an unknown type yields 0.
            wka.Range["I5:I" + f].FormulaLocal = "=SI.ERROR(BUSCARV(B5,TIPAF!$A$2:$B$16,2,FALSO),0)";
            wka.Range["J5:J" + f].FormulaLocal = "=SI.ERROR(BUSCARV(B5,TIPAF!$A$2:$D$16,3,FALSO)/100,0)";
            wka.Range["K5:K" + f].FormulaLocal = "=SI.ERROR(BUSCARV(B5,TIPAF!$A$2:$D$16,4,FALSO)/100,0)";
            // L and M take the month and year of C5, which select the INPC base value. N and O
            // take those of D5, where month counting starts.
            wka.Range["L5:L" + f].FormulaLocal = "=MES(C5)";
            wka.Range["M5:M" + f].FormulaLocal = "=AÑO(C5)";
            wka.Range["N5:N" + f].FormulaLocal = "=MES(D5)";
            wka.Range["O5:O" + f].FormulaLocal = "=AÑO(D5)";
            //MESES: VIDA UTIL, ANTERIORES AL EJERCICIO, DEL EJERCICIO, ACUMULADOS Y POR DEPRECIAR
            wka.Range["P5:P" + f].FormulaLocal = "=SI.ERROR(12/J5,0)";
            // P (just above) and Q turn an annual rate into a life in months, so 0.10 gives 120. A
            // zero rate errors and becomes 0.
            wka.Range["Q5:Q" + f].FormulaLocal = "=SI.ERROR(12/K5,0)";
            // R and S count the months from the start month through the prior cutoff, inclusive,
            // capped by the life. With a start of March 2023 and a cutoff in December 2023 that
            // gives 0*12+12-3+1=10.
            wka.Range["R5:R" + f].FormulaLocal = "=MIN(P5,MAX(0,(AÑO(" + finant + ")-$O5)*12+MES(" + finant + ")-$N5+1))";
            wka.Range["S5:S" + f].FormulaLocal = "=MIN(Q5,MAX(0,(AÑO(" + finant + ")-$O5)*12+MES(" + finant + ")-$N5+1))";
            // T and U count the months through the current cutoff and subtract the prior months.
            // For the same asset with a December 2024 cutoff: 1*12+12-3+1=22, minus 10, gives 12.
            wka.Range["T5:T" + f].FormulaLocal = "=MAX(0,MIN(P5,(AÑO(" + finejer + ")-$O5)*12+MES(" + finejer + ")-$N5+1)-R5)";
            wka.Range["U5:U" + f].FormulaLocal = "=MAX(0,MIN(Q5,(AÑO(" + finejer + ")-$O5)*12+MES(" + finejer + ")-$N5+1)-S5)";
            // V and W add the prior and current months into an accumulated total; X and Y repeat
            // the current months.
            wka.Range["V5:V" + f].FormulaLocal = "=R5+T5";
            wka.Range["W5:W" + f].FormulaLocal = "=S5+U5";
            wka.Range["X5:X" + f].FormulaLocal = "=T5";
            wka.Range["Y5:Y" + f].FormulaLocal = "=U5";
            // Z and AA are the months still to depreciate, for example 120-22=98.
            wka.Range["Z5:Z" + f].FormulaLocal = "=P5-V5";
            wka.Range["AA5:AA" + f].FormulaLocal = "=Q5-W5";
            // AB and AC are the monthly charges: an amount of 120000 at 0.10 gives 1000 a month.
            wka.Range["AB5:AB" + f].FormulaLocal = "=(H5*J5)/12";
            wka.Range["AC5:AC" + f].FormulaLocal = "=(H5*K5)/12";
            //IMPORTES: ANTERIORES, DEL EJERCICIO, ACUMULADOS Y POR DEPRECIAR
            wka.Range["AE5:AE" + f].FormulaLocal = "=AB5*R5";
            // AE through AH multiply the monthly charge by the prior or current months, for
            // example 1000*10=10000 and 1000*12=12000.
            wka.Range["AF5:AF" + f].FormulaLocal = "=AC5*S5";
            wka.Range["AG5:AG" + f].FormulaLocal = "=AB5*T5";
            wka.Range["AH5:AH" + f].FormulaLocal = "=AC5*U5";
            wka.Range["AI5:AI" + f].FormulaLocal = "=AE5+AG5";
            wka.Range["AJ5:AJ" + f].FormulaLocal = "=AF5+AH5";
            // AK and AL are the remaining balance: 120000 minus the accumulated 22000 gives 98000.
            wka.Range["AK5:AK" + f].FormulaLocal = "=H5-AI5";
            wka.Range["AL5:AL" + f].FormulaLocal = "=H5-AJ5";
            //AJUSTE FISCAL: MES DE LA MITAD DEL USO EN EL EJERCICIO Y FACTOR DEL INPC
            wka.Range["AM5:AM" + f].FormulaLocal = "=SI(U5>0,MAX(" + iniejer + "," + iniejer + "+TRUNCAR(U5/2)-1),0)";
            // The factor divides the INPC value for the year in A3 at month AM5 by the INPC value
            // for acquisition year M5 at month L5. The rows are keyed by year in column A and the
            // months sit in columns B to M, hence month+1. A missing year gives 0.
            wka.Range["AN5:AN" + f].FormulaLocal = "=SI.ERROR(BUSCARV($A$3,INPC!$A$2:$M$60,AM5+1,FALSO)/BUSCARV(M5,INPC!$A$2:$M$60,L5+1,FALSO),0)";
            // Only the current-period amount of the K-rate track, AH, is scaled by the factor.
            wka.Range["AO5:AO" + f].FormulaLocal = "=AH5*AN5";
            wka.Protect(4954);
        }

        /// <summary>
        /// Shows a fixed contact text in a message box and does nothing else.
        /// </summary>
        private void button4_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            MessageBox.Show("soporte@contacto.example");
        }

        /// <summary>
        /// Unhides and activates one of the T1 to T5 sheets by year label, from 2024 down to 2020,
        /// or the INPC sheet.
        /// </summary>
        private void dropDown10_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string opcion10 = dropDown10.SelectedItem.Label;
            if (opcion10 == "SELECT")
            {
            }
            else
            {
                if(opcion10 == "2024")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["T1"];
                    wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wk.Activate();
                    wk.Range["A2"].Activate();
                }
                if (opcion10 == "2023")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["T2"];
                    wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wk.Activate();
                    wk.Range["A2"].Activate();
                }
                if (opcion10 == "2022")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["T3"];
                    wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wk.Activate();
                    wk.Range["A2"].Activate();
                }
                if (opcion10 == "2021")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["T4"];
                    wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wk.Activate();
                    wk.Range["A2"].Activate();
                }
                if (opcion10 == "2020")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["T5"];
                    wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wk.Activate();
                    wk.Range["A2"].Activate();
                }
                if (opcion10 == "INPC")
                {
                    Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["INPC"];
                    wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
                    wk.Activate();
                    wk.Range["A2"].Activate();
                }

                

            }
           

        }

        /// <summary>
        /// Hides the active sheet unless it is INICIO. Sheets hidden this way are brought back
        /// through the dropdown options.
        /// </summary>
        private void button5_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.ActiveSheet;
            if (wk.Name == "INICIO")
            {
                MessageBox.Show("ESTA OPCION NO APLICA EN LA HOJA DE INICIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                wk.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetHidden;
            }
        }
    }
}
