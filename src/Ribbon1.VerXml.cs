/*
 * Handles a ribbon button that opens the XML file whose path sits in the active cell, acting only
 * on the CFDIE, CFDIR, CFDIC and CFDIN sheets and warning otherwise.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace BRARODOR
{
    public partial class Ribbon1
    {
        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet hoja = Globals.ThisWorkbook.Application.ActiveSheet;
            string str1 = hoja.Name;
            // An empty cell gives a null Value, which Convert.ToString makes an empty string for
            // the whitespace check to reject.
            string str2 = Convert.ToString(hoja.Application.ActiveCell.Value);

            if (str1 == "CFDIE" || str1 == "CFDIR" || str1 == "CFDIC" || str1 == "CFDIN")
            {
                bool abierto = false;
                try
                {
                    // The path must be non-blank, exist, and end in .xml in any letter case before
                    // the file is launched with the system's handler for that extension.
                    if (!string.IsNullOrWhiteSpace(str2)
                        && File.Exists(str2)
                        && string.Equals(Path.GetExtension(str2), ".xml", StringComparison.OrdinalIgnoreCase))
                    {
                        Process.Start(Path.GetFullPath(str2));
                        abierto = true;
                    }
                }
                catch
                {
                    // Any exception from starting the process leads to the same not-found warning.
                    abierto = false;
                }
                if (!abierto)
                {
                    MessageBox.Show("NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> ", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("OPCION NO APLICABLE EN ESTA HOJA", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

    }
}
