/*
 * When INICIO!B5 holds exactly the checked text, it unprotects MONITOR, clears C5:H8, runs
 * Aux17.CC and then copies RSC!C16 into MONITOR!C5. Any other B5 value leaves everything
 * unchanged.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace BRARODOR
{
    class Aux22
    {
        readonly Excel.Worksheet h1 = Globals.ThisWorkbook.Application.Sheets["INICIO"], h17 = Globals.ThisWorkbook.Application.Sheets["RSC"], h22 = Globals.ThisWorkbook.Application.Sheets["MONITOR"];

        public void M1()
        {
            if (h1.Range["B5"].Value == "REGIMEN SIMPLIFICADO DE CONFIANZA")
            {
                h22.Unprotect(4954);
                h22.Range["C5:H8"].ClearContents();

                Aux17 A = new Aux17(); A.CC();
                h22.Range["C5"].Value = h17.Range["C16"].Value;
            }
        }
    }
}
