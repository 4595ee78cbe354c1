/*
 * Handles a change in the ribbon drop-down by checking the selected label and opening the matching
 * worksheet or tool. The MENSUAL, ANUAL and MONITOR options depend on the regime text already
 * typed in INICIO!B5, and MENSUAL also needs INICIO!C3. If a required value is missing, a warning
 * box is shown instead. Protected sheets are unprotected, changed, then protected again with the
 * same argument.
 */
namespace BRARODOR
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Tools.Ribbon;

    public partial class Ribbon1 : RibbonBase
    {
        private void dropDown7_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // These sheets are looked up for every selection, even for options that never use
            // them.
            Worksheet INICIO = Globals.ThisWorkbook.Application.Sheets[@"INICIO"];
            Worksheet RSC = Globals.ThisWorkbook.Application.Sheets[@"RSC"];
            Worksheet RPF = Globals.ThisWorkbook.Application.Sheets[@"RPF"];
            Worksheet ANUAL = Globals.ThisWorkbook.Application.Sheets[@"ANUAL"];

            switch (dropDown7.SelectedItem.Label)
            {
                // The placeholder label does nothing. Any label without a case also falls through
                // with no effect.
                case "SELECT": break;
                case "MENSUAL":
                    {
                        // MONTHLY needs both cells, while ANUAL and MONITOR check only B5.
                        if (INICIO.Range["B5"].Value != null && INICIO.Range[@"C3"].Value != null)
                        {
                            if (INICIO.Range[@"B5"].Value == "REGIMEN SIMPLIFICADO DE CONFIANZA")
                            {
                                RSC.Visible = XlSheetVisibility.xlSheetVisible; 
                                // The sheet's embedded OLE objects are made visible along with the
                                // sheet, so its controls show once it is unhidden.
                                OLEObjects objects = RSC.OLEObjects();
                                objects.Visible = true;
                                RSC.Activate();
                                RSC.Range[@"A2"].Activate();
                            }
                            else if (INICIO.Range[@"B5"].Value == @"SUELDOS SALARIOS Y ASIMILABLES")
                            {
                                MessageBox.Show(@"ESTE COMPLEMENTO NO INCLUYE CALCULOS PARA LOS OBLIGADOS A PRESENTAR DECLARACIONES MENSUALES EN ESTE REGIMEN", @"AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else if (INICIO.Range["B5"].Value != "REGIMEN SIMPLIFICADO DE CONFIANZA" && INICIO.Range[@"B5"].Value != @"SUELDOS Y SALARIOS")
                            {
                                RPF.Visible = XlSheetVisibility.xlSheetVisible;
                                OLEObjects objects = RPF.OLEObjects();
                                objects.Visible = true;
                                RPF.Activate();
                                RPF.Range[@"A2"].Activate();
                            }
                        }
                        else
                        {
                            MessageBox.Show(@"NO ESTA DEFINIDO EL REGIMEN DE TRIBUTACION O EL EJERCICIO DE CALCULO", @"AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        break;
                    }

                case "ANUAL":
                    {
                        if (INICIO.Range["B5"].Value != null)
                        {


                            if (INICIO.Range[@"B5"].Value == "REGIMEN SIMPLIFICADO DE CONFIANZA")
                            {
                                // Unprotecting first lets the writes to C9 and the Aux20 call
                                // work. The sheet is protected again only after they finish.
                                ANUAL.Unprotect(4954);
                                ANUAL.Visible = XlSheetVisibility.xlSheetVisible;
                                ANUAL.Activate();
                                // In the RSC branch C9 gets "N/A", and the RPF branch clears it.
                                // B1 is written only in the RPF branch, so its earlier value stays
                                // here.
                                ANUAL.Range[@"C9"].Value = @"N/A";
                                // A new Aux20 is created on each selection, and RSC() runs while
                                // ANUAL is active and unprotected.
                                Aux20 anual = new Aux20();
                                anual.RSC();
                                ANUAL.Range[@"B2"].Activate();
                                ANUAL.Protect(4954);
                            }
                            else if (INICIO.Range[@"B5"].Value == @"ACTIVIDADES EMPRESARIALES Y PROFESIONALES")
                            {
                                // Any other B5 value passes the null check but matches no branch,
                                // so ANUAL stays as it is and no message appears.
                                ANUAL.Unprotect(4954);
                                ANUAL.Visible = XlSheetVisibility.xlSheetVisible;
                                ANUAL.Activate();
                                ANUAL.Range[@"C9"].Value = string.Empty;
                                ANUAL.Range["B1"].Value = @"ACTIVIDADES EMPRESARIALES Y PROFESIONALES";
                                Aux20 anual = new Aux20();
                                anual.RPF();
                                ANUAL.Range[@"B2"].Activate();
                                ANUAL.Protect(4954);
                            }
                        }
                        else
                        {
                            MessageBox.Show(@"NO ESTA DEFINIDO EL REGIMEN DE TRIBUTACION", @"AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        break;
                    }

                case "DYP":
                    {
                        // The DYP sheet is looked up only when this option is chosen, and it is
                        // shown without any protection change.
                        Worksheet DyPe = Globals.ThisWorkbook.Application.Sheets["DYP"];
                        DyPe.Visible = XlSheetVisibility.xlSheetVisible;

                        DyPe.Activate();
                        DyPe.Range[@"A2"].Activate();
                        break;
                    }

                case "DEC PRESENTADAS(PDF)":
                    {
                        // The dialog allows one file and lists only .pdf files, with that filter
                        // preselected.
                        openFileDialog1.Multiselect = false;
                        openFileDialog1.Filter = "PDF(*pdf)|*.pdf";
                        openFileDialog1.FilterIndex = 1;
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            string Dfile = openFileDialog1.FileName;
                            // Process.Start hands the chosen path to the shell, which opens it in
                            // the PDF viewer linked to that file type.
                            System.Diagnostics.Process.Start(Dfile);
                        }
                        break;
                    }

                case "MONITOR":
                    {
                        if (INICIO.Range["B5"].Value != null)
                        {
                            Worksheet MONITOR = Globals.ThisWorkbook.Application.Sheets["MONITOR"];
                            MONITOR.Visible = XlSheetVisibility.xlSheetVisible;
                            MONITOR.Activate();
                            // The sheet is unprotected only after it is activated, and
                            // ClearContents empties values in the 4-column by 5-row block C5:F9
                            // while keeping its formatting.
                            MONITOR.Unprotect(4954);
                            MONITOR.Range[@"C5:F9"].ClearContents();
                            MONITOR.Range[@"B2"].Activate();
                            MONITOR.Protect(4954);
                        }
                        else
                        {
                            MessageBox.Show(@"NO ESTA DEFINIDO EL REGIMEN DE TRIBUTACION", @"AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        break;
                    }
            }
        }
    }
}
