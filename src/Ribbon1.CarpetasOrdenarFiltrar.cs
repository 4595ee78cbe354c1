/*
 * Handles ribbon drop-down selections for four CFDI worksheets. One drop-down reveals and
 * activates a named sheet, one sorts the active sheet by a fixed column, and one applies or clears
 * an AutoFilter using values read from the active cell's row. Each sort or filter first unprotects
 * the sheet with the value 4954 and then protects it again with the same value, so the sheet stays
 * locked between actions. The handlers share no state and read the active sheet or the selected
 * label each time they fire. Sheets other than CFDIE, CFDIR, CFDIC and CFDIN get a warning box and
 * are left unchanged.
 */
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Drawing.Imaging;
using Microsoft.Office.Tools.Excel;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Microsoft.Office.Interop.Excel;

namespace BRARODOR
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Shows and jumps to the sheet whose name exactly matches the selected label; "SELECT" and
        /// any unmatched label do nothing.
        /// </summary>
        private void dropDown1_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            string hoja = dropDown1.SelectedItem.Label;
            if (hoja == "SELECT")
            {
                return;
            }
            if (hoja == "CFDIE") {
                // The sheet is made visible before Activate because a hidden sheet cannot be
                // activated; selecting A2 puts the cursor on the first row below the header.
                Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
                wk.Visible = XlSheetVisibility.xlSheetVisible;
                wk.Activate();
                wk.Range["A2"].Activate();
            }
            if (hoja == "CFDIC")
            {
                Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["CFDIC"];
                wk.Visible = XlSheetVisibility.xlSheetVisible;
                wk.Activate();
                wk.Range["A2"].Activate();
            }
            if (hoja == "CFDIR")
            {
                Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
                wk.Visible = XlSheetVisibility.xlSheetVisible;
                wk.Activate();
                wk.Range["A2"].Activate();
            }
            if (hoja == "CFDIN")
            {
                Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
                wk.Visible = XlSheetVisibility.xlSheetVisible;
                wk.Activate();
                wk.Range["A2"].Activate();
            }
        }
        /// <summary>
        /// Sorts in ascending order over a fixed block, with row 1 treated as headers. CFDIN uses a
        /// wider block (A to AQ) and different key columns from the other three sheets (A to AC).
        /// </summary>
        private void dropDown2_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.ActiveSheet;
            string wk_name = wk.Name;
            if (wk_name == "CFDIE" || wk.Name == "CFDIR" || wk_name == "CFDIC" || wk_name == "CFDIN")
            {
                string opcion = dropDown2.SelectedItem.Label;
                if (opcion == "SELECT")
                {
                    return;
                }
                if (opcion == "FOLIO" && wk_name != "CFDIN")
                {
                    wk.Unprotect(4954);
                    // Rows beyond 5000 and columns beyond AC fall outside the range and are not
                    // moved by the sort. For example, FOLIO on CFDIE sorts A1:AC5000 by column C.
                    wk.Sort.SetRange(wk.Range["A1:AC5000"]);
                    wk.Sort.Header = Microsoft.Office.Interop.Excel.XlYesNoGuess.xlYes;
                    wk.Sort.SortFields.Add(wk.Range["C:C"], Microsoft.Office.Interop.Excel.XlSortOn.xlSortOnValues, Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                    wk.Sort.Apply();
                    // Clearing the sort fields after Apply stops this key from stacking with the
                    // key added by the next sort on the same worksheet.
                    wk.Sort.SortFields.Clear();             
                    wk.Protect(4954);
                }
                if (opcion == "FECHA" && wk_name != "CFDIN")
                {
                    wk.Unprotect(4954);
                    wk.Sort.SetRange(wk.Range["A1:AC5000"]);
                    wk.Sort.Header = Microsoft.Office.Interop.Excel.XlYesNoGuess.xlYes;
                    // FECHA on the three non-CFDIN sheets sorts by column AB.
                    wk.Sort.SortFields.Add(wk.Range["AB:AB"], Microsoft.Office.Interop.Excel.XlSortOn.xlSortOnValues, Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                    wk.Sort.Apply();
                    wk.Sort.SortFields.Clear();                  
                    wk.Protect(4954);
                }
                if (wk_name == "CFDIN")
                {
                    if (opcion == "SELECT")
                    {
                        return;
                    }
                    if (opcion == "FOLIO")
                    {
                        wk.Unprotect(4954);
                        // On CFDIN, FOLIO sorts by column F and FECHA by column AQ, which is the
                        // last column of the range.
                        wk.Sort.SetRange(wk.Range["A1:AQ5000"]);
                        wk.Sort.Header = Microsoft.Office.Interop.Excel.XlYesNoGuess.xlYes;
                        wk.Sort.SortFields.Add(wk.Range["F:F"], Microsoft.Office.Interop.Excel.XlSortOn.xlSortOnValues, Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                        wk.Sort.Apply();
                        wk.Sort.SortFields.Clear();
                        wk.Protect(4954);
                    }
                    if (opcion == "FECHA")
                    {
                        wk.Unprotect(4954);                       
                        wk.Sort.SetRange(wk.Range["A1:AQ5000"]);
                        wk.Sort.Header = Microsoft.Office.Interop.Excel.XlYesNoGuess.xlYes;                     
                        wk.Sort.SortFields.Add(wk.Range["AQ:AQ"], Microsoft.Office.Interop.Excel.XlSortOn.xlSortOnValues, Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                        wk.Sort.Apply();
                        wk.Sort.SortFields.Clear();
                        wk.Protect(4954);
                    }
                }
            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Filters the active sheet using values from the active cell's row, so the filter result
        /// depends on which cell is selected when an option is chosen.
        /// </summary>
        private void dropDown3_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.ActiveSheet;
            string wk_name = wk.Name;
            // domi is the active cell's own value, while periodo and tipo are always read from
            // columns E and M of that row, whichever column the cell is in.
            string row = wk.Application.ActiveCell.Row.ToString();
            // Convert.ToString turns an empty cell's null value into an empty string, which leaves
            // the criterion as just "=".
            string domi = Convert.ToString(wk.Application.ActiveCell.Value);
            string periodo = Convert.ToString(wk.Range["E" + row].Value);
            string tipo = Convert.ToString(wk.Range["M" + row].Value);
            string opcion = dropDown3.SelectedItem.Label;
            if (wk_name == "CFDIE" || wk.Name == "CFDIR" || wk_name == "CFDIC" || wk_name == "CFDIN")
            {
                if (opcion == "MONEDA")
                {
                    if (wk_name == "CFDIN")
                    {
                        wk.Unprotect(4954);
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        wk.Protect(4954);
                        return;
                    }
                    else
                        if (wk_name != "CFDIN")
                    {
                        wk.Unprotect(4954);
                        // AutoFilter field 1 on a single-column range filters that column, and the
                        // criterion "=" + value keeps only rows equal to it. For example, an
                        // active cell holding "USD" gives "=USD" on column I.
                        wk.Range["I:I"].AutoFilter(1, "=" + domi);
                        wk.Protect(4954);
                    }
                }
                if (opcion == "PERIODO")
                {
                    if (wk_name == "CFDIN")
                    {
                        wk.Unprotect(4954);
                        // On CFDIN, PERIODO filters column E by that row's column E value. On the
                        // other sheets it filters column M by that row's column M value.
                        wk.Range["E:E"].AutoFilter(1, "=" + periodo);
                        wk.Protect(4954);
                    }
                    else
                        if (wk_name != "CFDIN")
                    {
                        wk.Unprotect(4954);
                        wk.Range["M:M"].AutoFilter(1, "=" + tipo);
                        wk.Protect(4954);
                    }
                }
                if (opcion == "T COMPROBANTE")
                {
                    if (wk_name == "CFDIN")
                    {
                        wk.Unprotect(4954);
                        MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                      
                        wk.Protect(4954);
                        return;
                    }
                    else if (wk_name != "CFDIN")
                    {
                        wk.Unprotect(4954);                       
                        // The criterion is the active cell's value and is not read from column F
                        // of the row.
                        wk.Range["F:F"].AutoFilter(1, "=" + domi);                      
                        wk.Protect(4954);
                    }
                }
                if (opcion == "RFC")
                {
                    if (wk_name == "CFDIN")
                    {
                        wk.Unprotect(4954);
                        // RFC filters column H on CFDIN and column D on the other sheets, again
                        // using the active cell's value.
                        wk.Range["H:H"].AutoFilter(1, "=" + domi);
                        wk.Protect(4954);
                    }
                    else
                        if (wk_name != "CFDIN")
                    {
                        wk.Unprotect(4954);
                        wk.Range["D:D"].AutoFilter(1, "=" + domi);
                        wk.Protect(4954);
                    }
                }
                // Choosing SELECT removes the AutoFilter. Every other label reaches the else
                // branch and returns, after any filter above has already been applied.
                if (opcion == "SELECT")
                {
                    wk.Unprotect(4954);
                    // Setting AutoFilterMode to false removes the filter arrows and shows the rows
                    // the filter had hidden.
                    wk.AutoFilterMode = false;
                    wk.Protect(4954);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // This warning appears for any sheet outside the four, whatever option was chosen.
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// These three handlers are empty, so selecting in their drop-downs changes nothing.
        /// </summary>
        private void dropDown4_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
        }
        private void dropDown5_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
        }
        private void dropDown6_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
        }
    }
}
