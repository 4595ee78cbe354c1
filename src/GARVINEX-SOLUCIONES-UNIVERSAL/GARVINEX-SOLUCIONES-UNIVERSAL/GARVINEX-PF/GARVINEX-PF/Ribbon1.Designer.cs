using System.Windows.Forms;

namespace BRARODOR
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private void dropDown8_SelectionChanged(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Worksheet wk = Globals.ThisWorkbook.Application.ActiveSheet;
            string opcion = dropDown8.SelectedItem.Label;
            wk.Unprotect(4954);
            if (wk.Name == "CFDIE" || wk.Name == "CFDIR" || wk.Name == "CFDIN" || wk.Name == "CFDIC" || wk.Name == "COBROS" || wk.Name == "PAGOS")
            {           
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
                            wk.Application.ActiveCell.EntireRow.Delete();
                            wk.Protect(4954);

                        }
                        else
                        {
                            MessageBox.Show("OPCION CANCELADA POR EL USUARIO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                    }
                    if (opcion == "HOJA")
                    {
                        DialogResult Result = MessageBox.Show("Deseas eliminar la informacion de la hoja seleccionada ?", "AVISO DE CONFIRMACION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (Result == DialogResult.Yes)
                        {
                            wk.Unprotect(4954);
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
                            wka.Range["A5:A1000,C5:AO1000"].Clear();
                            MessageBox.Show("DATOS ELIMINADOS", "AVISO DEL PROGRAMA");
                            wka.Range["A5:G1000"].Locked = false;
                            wka.Protect(4954);
                        }
                    }                   

            
                }
            }
           

        }

        private void button6_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
        }

        private void button4_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            MessageBox.Show("soporte@contacto.example");
        }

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
