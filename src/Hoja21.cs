/*
 * Fills a year-by-month table of figures on a worksheet each time the sheet starts up. The startup
 * handler lifts the sheet's protection with a fixed password, then writes a header row, a column
 * of years and the monthly figures for 2021 to 2024. It then protects the sheet again with the
 * same password. Every listed cell is rewritten on each startup, so edits made to those cells in
 * the workbook are replaced when it opens. InternalStartup attaches the startup and shutdown
 * handlers to the sheet's events.
 */
using Microsoft.Office.Tools.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System;
using System.Windows.Forms;

namespace BRARODOR
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(22)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Hoja21 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        /// <summary>
        /// Runs once when the sheet starts; all writes sit between the Unprotect and Protect calls
        /// because protection blocks edits to locked cells, and an exception before Protect leaves
        /// the sheet unprotected.
        /// </summary>
        private void Hoja21_Startup(object sender, System.EventArgs e)
        {
            //Esta hoja debe estar siempre protegida				
            this.Unprotect(4954);
            // Column A holds the year for each row, so year y sits in row y - 1967; for example
            // 1969 lands in row 2 and 2027 in row 60.
            this.Range["A1"].Value = "AÑO";
            this.Range["A2"].Value = "1969";
            this.Range["A3"].Value = "1970";
            this.Range["A4"].Value = "1971";
            this.Range["A5"].Value = "1972";
            this.Range["A6"].Value = "1973";
            this.Range["A7"].Value = "1974";
            this.Range["A8"].Value = "1975";
            this.Range["A9"].Value = "1976";
            this.Range["A10"].Value = "1977";
            this.Range["A11"].Value = "1978";
            this.Range["A12"].Value = "1979";
            this.Range["A13"].Value = "1980";
            this.Range["A14"].Value = "1981";
            this.Range["A15"].Value = "1982";
            this.Range["A16"].Value = "1983";
            this.Range["A17"].Value = "1984";
            this.Range["A18"].Value = "1985";
            this.Range["A19"].Value = "1986";
            this.Range["A20"].Value = "1987";
            this.Range["A21"].Value = "1988";
            this.Range["A22"].Value = "1989";
            this.Range["A23"].Value = "1990";
            this.Range["A24"].Value = "1991";
            this.Range["A25"].Value = "1992";
            this.Range["A26"].Value = "1993";
            this.Range["A27"].Value = "1994";
            this.Range["A28"].Value = "1995";
            this.Range["A29"].Value = "1996";
            this.Range["A30"].Value = "1997";
            this.Range["A31"].Value = "1998";
            this.Range["A32"].Value = "1999";
            this.Range["A33"].Value = "2000";
            this.Range["A34"].Value = "2001";
            this.Range["A35"].Value = "2002";
            this.Range["A36"].Value = "2003";
            this.Range["A37"].Value = "2004";
            this.Range["A38"].Value = "2005";
            this.Range["A39"].Value = "2006";
            this.Range["A40"].Value = "2007";
            this.Range["A41"].Value = "2008";
            this.Range["A42"].Value = "2009";
            this.Range["A43"].Value = "2010";
            this.Range["A44"].Value = "2011";
            this.Range["A45"].Value = "2012";
            this.Range["A46"].Value = "2013";
            this.Range["A47"].Value = "2014";
            this.Range["A48"].Value = "2015";
            this.Range["A49"].Value = "2016";
            this.Range["A50"].Value = "2017";
            this.Range["A51"].Value = "2018";
            this.Range["A52"].Value = "2019";
            this.Range["A53"].Value = "2020";
            this.Range["A54"].Value = "2021";
            this.Range["A55"].Value = "2022";
            this.Range["A56"].Value = "2023";
            this.Range["A57"].Value = "2024";
            this.Range["A58"].Value = "2025";
            this.Range["A59"].Value = "2026";
            this.Range["A60"].Value = "2027";
            // Row 1 holds month numbers as text, with month m in the (m + 1)th column, so 1 goes
            // in B and 12 goes in M.
            this.Range["B1"].Value = "1";
            this.Range["C1"].Value = "2";
            this.Range["D1"].Value = "3";
            this.Range["E1"].Value = "4";
            this.Range["F1"].Value = "5";
            this.Range["G1"].Value = "6";
            this.Range["H1"].Value = "7";
            this.Range["I1"].Value = "8";
            this.Range["J1"].Value = "9";
            this.Range["K1"].Value = "10";
            this.Range["L1"].Value = "11";
            this.Range["M1"].Value = "12";

            // Rows 54 to 57 are written a second time with a number instead of text, so these four
            // year cells end up numeric while the rest of column A stays text.
            this.Range["A54"].Value = 2021;
            // Each figure goes in the cell where the year's row meets the month's column; for
            // example, year 2021 is in row 54 and month 1 is in column B, so its figure goes in
            // B54.
            this.Range["B54"].Value = 110.21;
            this.Range["C54"].Value = 110.907;
            this.Range["D54"].Value = 111.824;
            this.Range["E54"].Value = 112.19;
            this.Range["F54"].Value = 112.419;
            this.Range["G54"].Value = 113.018;
            this.Range["H54"].Value = 113.682;
            this.Range["I54"].Value = 113.899;
            this.Range["J54"].Value = 114.601;
            this.Range["K54"].Value = 115.561;
            this.Range["L54"].Value = 116.884;
            this.Range["M54"].Value = 117.308;
            // Another example: year 2022 is in row 55 and March is in column D, so D55 receives
            // 120.159.
            this.Range["A55"].Value = 2022;
            this.Range["B55"].Value = 118.002;
            this.Range["C55"].Value = 118.981;
            this.Range["D55"].Value = 120.159;
            this.Range["E55"].Value = 120.809;
            this.Range["F55"].Value = 121.022;
            this.Range["G55"].Value = 122.044;
            this.Range["H55"].Value = 122.948;
            this.Range["I55"].Value = 123.803;
            this.Range["J55"].Value = 124.571;
            this.Range["K55"].Value = 125.276;
            this.Range["L55"].Value = 125.997;
            this.Range["M55"].Value = 126.478;
            // In this row, April to June fall slightly before rising again, so the values are not
            // strictly increasing across a year.
            this.Range["A56"].Value = 2023;
            this.Range["B56"].Value = 127.336;
            this.Range["C56"].Value = 128.046;
            this.Range["D56"].Value = 128.389;
            this.Range["E56"].Value = 128.363;
            this.Range["F56"].Value = 128.084;
            this.Range["G56"].Value = 128.214;
            this.Range["H56"].Value = 128.832;
            this.Range["I56"].Value = 129.545;
            this.Range["J56"].Value = 130.12;
            this.Range["K56"].Value = 130.609;
            this.Range["L56"].Value = 131.445;
            this.Range["M56"].Value = 132.373;
            // Every month of 2024 is set to 1, and rows for 2025 to 2027 get only their year
            // label, with no monthly figures.
            this.Range["A57"].Value = 2024;
            this.Range["B57"].Value = 1;
            this.Range["C57"].Value = 1;
            this.Range["D57"].Value = 1;
            this.Range["E57"].Value = 1;
            this.Range["F57"].Value = 1;
            this.Range["G57"].Value = 1;
            this.Range["H57"].Value = 1;
            this.Range["I57"].Value = 1;
            this.Range["J57"].Value = 1;
            this.Range["K57"].Value = 1;
            this.Range["L57"].Value = 1;
            this.Range["M57"].Value = 1;


            // Reapplies the password after all writes so the sheet is left protected between
            // startups.
            this.Protect(4954);	
        }

        /// <summary>
        /// Has no body, so nothing is saved or restored when the sheet closes.
        /// </summary>
        private void Hoja21_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para el admotor de diseño, no se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            // The handlers are only invoked once these subscriptions exist, so removing either
            // line silently stops that handler from running.
            this.Startup += new System.EventHandler(Hoja21_Startup);
            this.Shutdown += new System.EventHandler(Hoja21_Shutdown);
        }

        #endregion
    }
}
