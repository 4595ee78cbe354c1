/*
 * Builds a fixed eleven-row lookup table on this worksheet each time it starts up, then adds
 * formula columns that derive running partial amounts from it. The generated part of the class
 * sets Globals.Hoja10 and runs FinishInitialization, which calls InternalStartup to attach
 * Hoja10_Startup and Hoja10_Shutdown before OnStartup runs. Hoja10_Startup unprotects the sheet,
 * writes headers, constants and formulas, and protects it again, so protection must be lifted
 * before any cell write and restored afterwards. Columns B to E hold typed-in constants; F to AC
 * hold formulas that read only columns B and D of the same row.
 */
namespace BRARODOR
{
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Drawing;
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Core;
    using Microsoft.Office.Tools.Excel;
    
    
    public partial class Hoja10
    {
        /// <summary>
        /// Runs on every startup and overwrites A1:AC12, so any hand edits to those cells are
        /// replaced each time the workbook opens. If any write throws, the Protect call at the end
        /// is never reached and the sheet is left unprotected.
        /// </summary>
        private void Hoja10_Startup(object sender, System.EventArgs e)
        {
            // The indexer looks the sheet up by name through the application, not through base, so
            // a workbook without a sheet named T2 fails here before anything is written.
            Excel.Worksheet sheet=Globals.ThisWorkbook.Application.Sheets["T2"];
            //Ocultar Celdas con Formulas usando protección
            Unprotect("4954");
            // This format is applied to F2:AC12 of the T2 sheet object, while every other format
            // and value below goes through base; columns B to E get their own formats further
            // down.
            sheet.Range["F2:AC12"].NumberFormat = "#,###.00";

            // get_Range and the Range indexer are used interchangeably in this method; both
            // address cells of this worksheet.
            base.get_Range("B:AC").ColumnWidth = 14;

            // The header row spans A1:AC1, which is 29 columns: one index column, four constant
            // columns and twelve formula pairs.
            base.get_Range("A1:AC1").HorizontalAlignment = XlHAlign.xlHAlignCenter;
            base.Range["A1:AC1"].Interior.Color = Excel.XlRgbColor.rgbGray;
            base.Range["A1:AC1"].Font.Color = Excel.XlRgbColor.rgbWhite;

            // A1 holds a text label above the row index column, not a number.
            base.Range["A1"].Value = "2023";
            base.Range["B1"].Value = "LIMITE INF";
            base.Range["C1"].Value = "LIMITE SUP";
            base.Range["D1"].Value = "CUOTA FIJA";
            base.Range["E1"].Value = "% EXCEDENTE";

            // From F onward the headers come in pairs named LIMITE INF n and CUOTA FIJA n, with n
            // running 1 to 12 across F:G through AB:AC, matching the multiplier used by that
            // pair's formulas below.
            base.Range["F1"].Value = "LIMITE INF1";
            base.Range["G1"].Value = "CUOTA FIJA1";
            base.Range["H1"].Value = "LIMITE INF2";
            base.Range["I1"].Value = "CUOTA FIJA2";
            base.Range["J1"].Value = "LIMITE INF3";
            base.Range["K1"].Value = "CUOTA FIJA3";

            base.Range["L1"].Value = "LIMITE INF4";
            base.Range["M1"].Value = "CUOTA FIJA4";
            base.Range["N1"].Value = "LIMITE INF5";
            base.Range["O1"].Value = "CUOTA FIJA5";
            base.Range["P1"].Value = "LIMITE INF6";
            base.Range["Q1"].Value = "CUOTA FIJA6";
            base.Range["R1"].Value = "LIMITE INF7";
            base.Range["S1"].Value = "CUOTA FIJA7";
            base.Range["T1"].Value = "LIMITE INF8";
            base.Range["U1"].Value = "CUOTA FIJA8";
            base.Range["V1"].Value = "LIMITE INF9";
            base.Range["W1"].Value = "CUOTA FIJA9";
            base.Range["X1"].Value = "LIMITE INF10";
            base.Range["Y1"].Value = "CUOTA FIJA10";
            base.Range["Z1"].Value = "LIMITE INF11";
            base.Range["AA1"].Value = "CUOTA FIJA11";
            base.Range["AB1"].Value = "LIMITE INF12";
            base.Range["AC1"].Value = "CUOTA FIJA12";

            // Rows 2 to 12 are numbered 1 to 11 in column A, so row index k sits on sheet row k +
            // 1.
            base.Range["A2"].Value = 1;
            base.Range["A3"].Value = 2;
            base.Range["A4"].Value = 3;
            base.Range["A5"].Value = 4;
            base.Range["A6"].Value = 5;
            base.Range["A7"].Value = 6;
            base.Range["A8"].Value = 7;
            base.Range["A9"].Value = 8;
            base.Range["A10"].Value = 9;
            base.Range["A11"].Value = 10;
            base.Range["A12"].Value = 11;

            // Lower limits: each value is exactly 0.01 above the previous row's upper limit in
            // column C, so B3 is 8952.50 after C2 is 8952.49. Ranges therefore never overlap, and
            // every cent amount from 0.01 to 12,000,000.00 falls in exactly one row.
            base.Range["B2"].Value = 0.01;
            base.Range["B3"].Value = 8952.50;
            base.Range["B4"].Value = 75984.56;
            base.Range["B5"].Value = 133536.08;
            base.Range["B6"].Value = 155229.81;
            base.Range["B7"].Value = 185852.58;
            base.Range["B8"].Value = 374837.89;
            base.Range["B9"].Value = 590796.00;
            base.Range["B10"].Value = 1127926.85;
            base.Range["B11"].Value = 1503902.47;
            base.Range["B12"].Value = 4511707.38;

            // With "#,###.00" a zero shows as ".00" because the # placeholders print nothing for a
            // zero integer part; D2 and G2 display that way.
            base.get_Range("B2:B12").NumberFormat = "#,###.00";


            // Upper limits: row 12 ends at 12,000,000.00, so amounts above that fall in no row of
            // the table.
            base.Range["C2"].Value = 8952.49;
            base.Range["C3"].Value = 75984.55;
            base.Range["C4"].Value = 133536.07;
            base.Range["C5"].Value = 155229.80;
            base.Range["C6"].Value = 185852.57;
            base.Range["C7"].Value = 374837.88;
            base.Range["C8"].Value = 590795.99;
            base.Range["C9"].Value = 1127926.84;
            base.Range["C10"].Value = 1503902.46;
            base.Range["C11"].Value = 4511707.37;
            base.Range["C12"].Value = 12000000.00;

            base.get_Range("C2:C12").NumberFormat = "#,###.00";


            // The CUOTA FIJA column starts at 0 in row 2 and increases down the table; column D is
            // the only source read by the G, I, K and onward CUOTA FIJA formulas.
            base.Range["D2"].Value = 0;
            base.Range["D3"].Value = 171.88;
            base.Range["D4"].Value = 4461.94;
            base.Range["D5"].Value = 10723.55;
            base.Range["D6"].Value = 14194.54;
            base.Range["D7"].Value = 19682.13;
            base.Range["D8"].Value = 60049.40;
            base.Range["D9"].Value = 110842.74;
            base.Range["D10"].Value = 271981.99;
            base.Range["D11"].Value = 392294.17;
            base.Range["D12"].Value = 1414947.85;

            base.get_Range("D2:D12").NumberFormat = "#,###.00";


            // The % EXCEDENTE values are stored as whole percentages (1.92, not 0.0192) and no
            // formula in this method reads column E.
            base.Range["E2"].Value = 1.92;
            base.Range["E3"].Value = 6.4;
            base.Range["E4"].Value = 10.88;
            base.Range["E5"].Value = 16.00;
            base.Range["E6"].Value = 17.92;
            base.Range["E7"].Value = 21.36;
            base.Range["E8"].Value = 23.52;
            base.Range["E9"].Value = 30.00;
            base.Range["E10"].Value = 32.00;
            base.Range["E11"].Value = 34.00;
            base.Range["E12"].Value = 35.00;

            // This format has no thousands separator, which fits values that stay below 100.
            base.get_Range("E2:E12").NumberFormat = "###.00";


            // FormulaLocal is parsed in the user's language settings; these formulas contain only
            // cell references, operators, parentheses and integers, with no function names, list
            // separators or decimal points to localize. F is B divided by 12, times 1; for example
            // F3 = 8952.50 / 12 = 746.0416..., shown as 746.04.
            base.Range["F2"].FormulaLocal = "=(B2/12)*1";
            base.Range["F3"].FormulaLocal = "=(B3/12)*1";
            base.Range["F4"].FormulaLocal = "=(B4/12)*1";
            base.Range["F5"].FormulaLocal = "=(B5/12)*1";
            base.Range["F6"].FormulaLocal = "=(B6/12)*1";
            base.Range["F7"].FormulaLocal = "=(B7/12)*1";
            base.Range["F8"].FormulaLocal = "=(B8/12)*1";
            base.Range["F9"].FormulaLocal = "=(B9/12)*1";
            base.Range["F10"].FormulaLocal = "=(B10/12)*1";
            base.Range["F11"].FormulaLocal = "=(B11/12)*1";
            base.Range["F12"].FormulaLocal = "=(B12/12)*1";

            // G is D divided by 12, times 1; G3 = 171.88 / 12 = 14.3233..., shown as 14.32.
            base.Range["G2"].FormulaLocal = "=(D2/12)*1";
            base.Range["G3"].FormulaLocal = "=(D3/12)*1";
            base.Range["G4"].FormulaLocal = "=(D4/12)*1";
            base.Range["G5"].FormulaLocal = "=(D5/12)*1";
            base.Range["G6"].FormulaLocal = "=(D6/12)*1";
            base.Range["G7"].FormulaLocal = "=(D7/12)*1";
            base.Range["G8"].FormulaLocal = "=(D8/12)*1";
            base.Range["G9"].FormulaLocal = "=(D9/12)*1";
            base.Range["G10"].FormulaLocal = "=(D10/12)*1";
            base.Range["G11"].FormulaLocal = "=(D11/12)*1";
            base.Range["G12"].FormulaLocal = "=(D12/12)*1";

            // H doubles the monthly share of B; H3 = 8952.50 / 12 * 2 = 1492.0833..., shown as
            // 1,492.08.
            base.Range["H2"].FormulaLocal = "=(B2/12)*2";
            base.Range["H3"].FormulaLocal = "=(B3/12)*2";
            base.Range["H4"].FormulaLocal = "=(B4/12)*2";
            base.Range["H5"].FormulaLocal = "=(B5/12)*2";
            base.Range["H6"].FormulaLocal = "=(B6/12)*2";
            base.Range["H7"].FormulaLocal = "=(B7/12)*2";
            base.Range["H8"].FormulaLocal = "=(B8/12)*2";
            base.Range["H9"].FormulaLocal = "=(B9/12)*2";
            base.Range["H10"].FormulaLocal = "=(B10/12)*2";
            base.Range["H11"].FormulaLocal = "=(B11/12)*2";
            base.Range["H12"].FormulaLocal = "=(B12/12)*2";

            // I3 = 171.88 / 12 * 2 = 28.6466..., shown as 28.65.
            base.Range["I2"].FormulaLocal = "=(D2/12)*2";
            base.Range["I3"].FormulaLocal = "=(D3/12)*2";
            base.Range["I4"].FormulaLocal = "=(D4/12)*2";
            base.Range["I5"].FormulaLocal = "=(D5/12)*2";
            base.Range["I6"].FormulaLocal = "=(D6/12)*2";
            base.Range["I7"].FormulaLocal = "=(D7/12)*2";
            base.Range["I8"].FormulaLocal = "=(D8/12)*2";
            base.Range["I9"].FormulaLocal = "=(D9/12)*2";
            base.Range["I10"].FormulaLocal = "=(D10/12)*2";
            base.Range["I11"].FormulaLocal = "=(D11/12)*2";
            base.Range["I12"].FormulaLocal = "=(D12/12)*2";

            // J4 = 75984.56 / 12 * 3 = 18996.14.
            base.Range["J2"].FormulaLocal = "=(B2/12)*3";
            base.Range["J3"].FormulaLocal = "=(B3/12)*3";
            base.Range["J4"].FormulaLocal = "=(B4/12)*3";
            base.Range["J5"].FormulaLocal = "=(B5/12)*3";
            base.Range["J6"].FormulaLocal = "=(B6/12)*3";
            base.Range["J7"].FormulaLocal = "=(B7/12)*3";
            base.Range["J8"].FormulaLocal = "=(B8/12)*3";
            base.Range["J9"].FormulaLocal = "=(B9/12)*3";
            base.Range["J10"].FormulaLocal = "=(B10/12)*3";
            base.Range["J11"].FormulaLocal = "=(B11/12)*3";
            base.Range["J12"].FormulaLocal = "=(B12/12)*3";

            base.Range["K2"].FormulaLocal = "=(D2/12)*3";
            base.Range["K3"].FormulaLocal = "=(D3/12)*3";
            base.Range["K4"].FormulaLocal = "=(D4/12)*3";
            base.Range["K5"].FormulaLocal = "=(D5/12)*3";
            base.Range["K6"].FormulaLocal = "=(D6/12)*3";
            base.Range["K7"].FormulaLocal = "=(D7/12)*3";
            base.Range["K8"].FormulaLocal = "=(D8/12)*3";
            base.Range["K9"].FormulaLocal = "=(D9/12)*3";
            base.Range["K10"].FormulaLocal = "=(D10/12)*3";
            base.Range["K11"].FormulaLocal = "=(D11/12)*3";
            base.Range["K12"].FormulaLocal = "=(D12/12)*3";

            // L3 = 8952.50 / 12 * 4 = 2984.1666..., shown as 2,984.17.
            base.Range["L2"].FormulaLocal = "=(B2/12)*4";
            base.Range["L3"].FormulaLocal = "=(B3/12)*4";
            base.Range["L4"].FormulaLocal = "=(B4/12)*4";
            base.Range["L5"].FormulaLocal = "=(B5/12)*4";
            base.Range["L6"].FormulaLocal = "=(B6/12)*4";
            base.Range["L7"].FormulaLocal = "=(B7/12)*4";
            base.Range["L8"].FormulaLocal = "=(B8/12)*4";
            base.Range["L9"].FormulaLocal = "=(B9/12)*4";
            base.Range["L10"].FormulaLocal = "=(B10/12)*4";
            base.Range["L11"].FormulaLocal = "=(B11/12)*4";
            base.Range["L12"].FormulaLocal = "=(B12/12)*4";

            // M12 = 1414947.85 / 12 * 4 = 471649.2833..., shown as 471,649.28.
            base.Range["M2"].FormulaLocal = "=(D2/12)*4";
            base.Range["M3"].FormulaLocal = "=(D3/12)*4";
            base.Range["M4"].FormulaLocal = "=(D4/12)*4";
            base.Range["M5"].FormulaLocal = "=(D5/12)*4";
            base.Range["M6"].FormulaLocal = "=(D6/12)*4";
            base.Range["M7"].FormulaLocal = "=(D7/12)*4";
            base.Range["M8"].FormulaLocal = "=(D8/12)*4";
            base.Range["M9"].FormulaLocal = "=(D9/12)*4";
            base.Range["M10"].FormulaLocal = "=(D10/12)*4";
            base.Range["M11"].FormulaLocal = "=(D11/12)*4";
            base.Range["M12"].FormulaLocal = "=(D12/12)*4";

            // Small lower limits round away in display: N2 = 0.01 / 12 * 5 = 0.004166..., which
            // "#,###.00" shows as ".00" although the cell still holds the unrounded value.
            base.Range["N2"].FormulaLocal = "=(B2/12)*5";
            base.Range["N3"].FormulaLocal = "=(B3/12)*5";
            base.Range["N4"].FormulaLocal = "=(B4/12)*5";
            base.Range["N5"].FormulaLocal = "=(B5/12)*5";
            base.Range["N6"].FormulaLocal = "=(B6/12)*5";
            base.Range["N7"].FormulaLocal = "=(B7/12)*5";
            base.Range["N8"].FormulaLocal = "=(B8/12)*5";
            base.Range["N9"].FormulaLocal = "=(B9/12)*5";
            base.Range["N10"].FormulaLocal = "=(B10/12)*5";
            base.Range["N11"].FormulaLocal = "=(B11/12)*5";
            base.Range["N12"].FormulaLocal = "=(B12/12)*5";

            // O4 = 4461.94 / 12 * 5 = 1859.1416..., shown as 1,859.14.
            base.Range["O2"].FormulaLocal = "=(D2/12)*5";
            base.Range["O3"].FormulaLocal = "=(D3/12)*5";
            base.Range["O4"].FormulaLocal = "=(D4/12)*5";
            base.Range["O5"].FormulaLocal = "=(D5/12)*5";
            base.Range["O6"].FormulaLocal = "=(D6/12)*5";
            base.Range["O7"].FormulaLocal = "=(D7/12)*5";
            base.Range["O8"].FormulaLocal = "=(D8/12)*5";
            base.Range["O9"].FormulaLocal = "=(D9/12)*5";
            base.Range["O10"].FormulaLocal = "=(D10/12)*5";
            base.Range["O11"].FormulaLocal = "=(D11/12)*5";
            base.Range["O12"].FormulaLocal = "=(D12/12)*5";

            // P12 = 4511707.38 / 12 * 6 = 2255853.69.
            base.Range["P2"].FormulaLocal = "=(B2/12)*6";
            base.Range["P3"].FormulaLocal = "=(B3/12)*6";
            base.Range["P4"].FormulaLocal = "=(B4/12)*6";
            base.Range["P5"].FormulaLocal = "=(B5/12)*6";
            base.Range["P6"].FormulaLocal = "=(B6/12)*6";
            base.Range["P7"].FormulaLocal = "=(B7/12)*6";
            base.Range["P8"].FormulaLocal = "=(B8/12)*6";
            base.Range["P9"].FormulaLocal = "=(B9/12)*6";
            base.Range["P10"].FormulaLocal = "=(B10/12)*6";
            base.Range["P11"].FormulaLocal = "=(B11/12)*6";
            base.Range["P12"].FormulaLocal = "=(B12/12)*6";

            // With multiplier 6 the formula halves D; Q3 = 171.88 / 2 = 85.94.
            base.Range["Q2"].FormulaLocal = "=(D2/12)*6";
            base.Range["Q3"].FormulaLocal = "=(D3/12)*6";
            base.Range["Q4"].FormulaLocal = "=(D4/12)*6";
            base.Range["Q5"].FormulaLocal = "=(D5/12)*6";
            base.Range["Q6"].FormulaLocal = "=(D6/12)*6";
            base.Range["Q7"].FormulaLocal = "=(D7/12)*6";
            base.Range["Q8"].FormulaLocal = "=(D8/12)*6";
            base.Range["Q9"].FormulaLocal = "=(D9/12)*6";
            base.Range["Q10"].FormulaLocal = "=(D10/12)*6";
            base.Range["Q11"].FormulaLocal = "=(D11/12)*6";
            base.Range["Q12"].FormulaLocal = "=(D12/12)*6";

            base.Range["R2"].FormulaLocal = "=(B2/12)*7";
            base.Range["R3"].FormulaLocal = "=(B3/12)*7";
            base.Range["R4"].FormulaLocal = "=(B4/12)*7";
            base.Range["R5"].FormulaLocal = "=(B5/12)*7";
            base.Range["R6"].FormulaLocal = "=(B6/12)*7";
            base.Range["R7"].FormulaLocal = "=(B7/12)*7";
            base.Range["R8"].FormulaLocal = "=(B8/12)*7";
            base.Range["R9"].FormulaLocal = "=(B9/12)*7";
            base.Range["R10"].FormulaLocal = "=(B10/12)*7";
            base.Range["R11"].FormulaLocal = "=(B11/12)*7";
            base.Range["R12"].FormulaLocal = "=(B12/12)*7";

            // S8 = 60049.40 / 12 * 7 = 35028.8166..., shown as 35,028.82.
            base.Range["S2"].FormulaLocal = "=(D2/12)*7";
            base.Range["S3"].FormulaLocal = "=(D3/12)*7";
            base.Range["S4"].FormulaLocal = "=(D4/12)*7";
            base.Range["S5"].FormulaLocal = "=(D5/12)*7";
            base.Range["S6"].FormulaLocal = "=(D6/12)*7";
            base.Range["S7"].FormulaLocal = "=(D7/12)*7";
            base.Range["S8"].FormulaLocal = "=(D8/12)*7";
            base.Range["S9"].FormulaLocal = "=(D9/12)*7";
            base.Range["S10"].FormulaLocal = "=(D10/12)*7";
            base.Range["S11"].FormulaLocal = "=(D11/12)*7";
            base.Range["S12"].FormulaLocal = "=(D12/12)*7";
            // T5 = 133536.08 / 12 * 8 = 89024.0533..., shown as 89,024.05.
            base.Range["T2"].FormulaLocal = "=(B2/12)*8";
            base.Range["T3"].FormulaLocal = "=(B3/12)*8";
            base.Range["T4"].FormulaLocal = "=(B4/12)*8";
            base.Range["T5"].FormulaLocal = "=(B5/12)*8";
            base.Range["T6"].FormulaLocal = "=(B6/12)*8";
            base.Range["T7"].FormulaLocal = "=(B7/12)*8";
            base.Range["T8"].FormulaLocal = "=(B8/12)*8";
            base.Range["T9"].FormulaLocal = "=(B9/12)*8";
            base.Range["T10"].FormulaLocal = "=(B10/12)*8";
            base.Range["T11"].FormulaLocal = "=(B11/12)*8";
            base.Range["T12"].FormulaLocal = "=(B12/12)*8";

            // U6 = 14194.54 / 12 * 8 = 9463.0266..., shown as 9,463.03.
            base.Range["U2"].FormulaLocal = "=(D2/12)*8";
            base.Range["U3"].FormulaLocal = "=(D3/12)*8";
            base.Range["U4"].FormulaLocal = "=(D4/12)*8";
            base.Range["U5"].FormulaLocal = "=(D5/12)*8";
            base.Range["U6"].FormulaLocal = "=(D6/12)*8";
            base.Range["U7"].FormulaLocal = "=(D7/12)*8";
            base.Range["U8"].FormulaLocal = "=(D8/12)*8";
            base.Range["U9"].FormulaLocal = "=(D9/12)*8";
            base.Range["U10"].FormulaLocal = "=(D10/12)*8";
            base.Range["U11"].FormulaLocal = "=(D11/12)*8";
            base.Range["U12"].FormulaLocal = "=(D12/12)*8";

            // V10 = 1127926.85 / 12 * 9 = 845945.1375, shown as 845,945.14.
            base.Range["V2"].FormulaLocal = "=(B2/12)*9";
            base.Range["V3"].FormulaLocal = "=(B3/12)*9";
            base.Range["V4"].FormulaLocal = "=(B4/12)*9";
            base.Range["V5"].FormulaLocal = "=(B5/12)*9";
            base.Range["V6"].FormulaLocal = "=(B6/12)*9";
            base.Range["V7"].FormulaLocal = "=(B7/12)*9";
            base.Range["V8"].FormulaLocal = "=(B8/12)*9";
            base.Range["V9"].FormulaLocal = "=(B9/12)*9";
            base.Range["V10"].FormulaLocal = "=(B10/12)*9";
            base.Range["V11"].FormulaLocal = "=(B11/12)*9";
            base.Range["V12"].FormulaLocal = "=(B12/12)*9";

            // W5 = 10723.55 / 12 * 9 = 8042.6625, shown as 8,042.66.
            base.Range["W2"].FormulaLocal = "=(D2/12)*9";
            base.Range["W3"].FormulaLocal = "=(D3/12)*9";
            base.Range["W4"].FormulaLocal = "=(D4/12)*9";
            base.Range["W5"].FormulaLocal = "=(D5/12)*9";
            base.Range["W6"].FormulaLocal = "=(D6/12)*9";
            base.Range["W7"].FormulaLocal = "=(D7/12)*9";
            base.Range["W8"].FormulaLocal = "=(D8/12)*9";
            base.Range["W9"].FormulaLocal = "=(D9/12)*9";
            base.Range["W10"].FormulaLocal = "=(D10/12)*9";
            base.Range["W11"].FormulaLocal = "=(D11/12)*9";
            base.Range["W12"].FormulaLocal = "=(D12/12)*9";

            // X12 = 4511707.38 / 12 * 10 = 3759756.15.
            base.Range["X2"].FormulaLocal = "=(B2/12)*10";
            base.Range["X3"].FormulaLocal = "=(B3/12)*10";
            base.Range["X4"].FormulaLocal = "=(B4/12)*10";
            base.Range["X5"].FormulaLocal = "=(B5/12)*10";
            base.Range["X6"].FormulaLocal = "=(B6/12)*10";
            base.Range["X7"].FormulaLocal = "=(B7/12)*10";
            base.Range["X8"].FormulaLocal = "=(B8/12)*10";
            base.Range["X9"].FormulaLocal = "=(B9/12)*10";
            base.Range["X10"].FormulaLocal = "=(B10/12)*10";
            base.Range["X11"].FormulaLocal = "=(B11/12)*10";
            base.Range["X12"].FormulaLocal = "=(B12/12)*10";

            // Y12 = 1414947.85 / 12 * 10 = 1179123.2083..., shown as 1,179,123.21.
            base.Range["Y2"].FormulaLocal = "=(D2/12)*10";
            base.Range["Y3"].FormulaLocal = "=(D3/12)*10";
            base.Range["Y4"].FormulaLocal = "=(D4/12)*10";
            base.Range["Y5"].FormulaLocal = "=(D5/12)*10";
            base.Range["Y6"].FormulaLocal = "=(D6/12)*10";
            base.Range["Y7"].FormulaLocal = "=(D7/12)*10";
            base.Range["Y8"].FormulaLocal = "=(D8/12)*10";
            base.Range["Y9"].FormulaLocal = "=(D9/12)*10";
            base.Range["Y10"].FormulaLocal = "=(D10/12)*10";
            base.Range["Y11"].FormulaLocal = "=(D11/12)*10";
            base.Range["Y12"].FormulaLocal = "=(D12/12)*10";

            // Z4 = 75984.56 / 12 * 11 = 69652.5133..., shown as 69,652.51.
            base.Range["Z2"].FormulaLocal = "=(B2/12)*11";
            base.Range["Z3"].FormulaLocal = "=(B3/12)*11";
            base.Range["Z4"].FormulaLocal = "=(B4/12)*11";
            base.Range["Z5"].FormulaLocal = "=(B5/12)*11";
            base.Range["Z6"].FormulaLocal = "=(B6/12)*11";
            base.Range["Z7"].FormulaLocal = "=(B7/12)*11";
            base.Range["Z8"].FormulaLocal = "=(B8/12)*11";
            base.Range["Z9"].FormulaLocal = "=(B9/12)*11";
            base.Range["Z10"].FormulaLocal = "=(B10/12)*11";
            base.Range["Z11"].FormulaLocal = "=(B11/12)*11";
            base.Range["Z12"].FormulaLocal = "=(B12/12)*11";

            // AA3 = 171.88 / 12 * 11 = 157.5566..., shown as 157.56.
            base.Range["AA2"].FormulaLocal = "=(D2/12)*11";
            base.Range["AA3"].FormulaLocal = "=(D3/12)*11";
            base.Range["AA4"].FormulaLocal = "=(D4/12)*11";
            base.Range["AA5"].FormulaLocal = "=(D5/12)*11";
            base.Range["AA6"].FormulaLocal = "=(D6/12)*11";
            base.Range["AA7"].FormulaLocal = "=(D7/12)*11";
            base.Range["AA8"].FormulaLocal = "=(D8/12)*11";
            base.Range["AA9"].FormulaLocal = "=(D9/12)*11";
            base.Range["AA10"].FormulaLocal = "=(D10/12)*11";
            base.Range["AA11"].FormulaLocal = "=(D11/12)*11";
            base.Range["AA12"].FormulaLocal = "=(D12/12)*11";

            // Pair 12 refers to B directly because (B / 12) * 12 equals B, so AB repeats the full
            // lower limit, e.g. AB3 = 8952.50.
            base.Range["AB2"].FormulaLocal = "=(B2)";
            base.Range["AB3"].FormulaLocal = "=(B3)";
            base.Range["AB4"].FormulaLocal = "=(B4)";
            base.Range["AB5"].FormulaLocal = "=(B5)";
            base.Range["AB6"].FormulaLocal = "=(B6)";
            base.Range["AB7"].FormulaLocal = "=(B7)";
            base.Range["AB8"].FormulaLocal = "=(B8)";
            base.Range["AB9"].FormulaLocal = "=(B9)";
            base.Range["AB10"].FormulaLocal = "=(B10)";
            base.Range["AB11"].FormulaLocal = "=(B11)";
            base.Range["AB12"].FormulaLocal = "=(B12)";

            // AC likewise repeats D unchanged; since every F to AC cell depends only on B or D of
            // its own row, a change to those constants must be made in the values above to survive
            // the next startup.
            base.Range["AC2"].FormulaLocal = "=(D2)";
            base.Range["AC3"].FormulaLocal = "=(D3)";
            base.Range["AC4"].FormulaLocal = "=(D4)";
            base.Range["AC5"].FormulaLocal = "=(D5)";
            base.Range["AC6"].FormulaLocal = "=(D6)";
            base.Range["AC7"].FormulaLocal = "=(D7)";
            base.Range["AC8"].FormulaLocal = "=(D8)";
            base.Range["AC9"].FormulaLocal = "=(D9)";
            base.Range["AC10"].FormulaLocal = "=(D10)";
            base.Range["AC11"].FormulaLocal = "=(D11)";
            base.Range["AC12"].FormulaLocal = "=(D12)";

            /////Protección de hoja de formulas
            Protect("4954");
        }

       
        /// <summary>
        /// The handler is attached in InternalStartup but has no body, so closing the workbook
        /// leaves the table and protection as Hoja10_Startup left them.
        /// </summary>
        private void Hoja10_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            // FinishInitialization in the generated part calls InternalStartup before OnStartup,
            // so this handler is already attached when startup runs; removing this line would
            // leave the sheet unbuilt.
            this.Startup += new System.EventHandler(Hoja10_Startup);
            // Attaching the empty shutdown handler has no effect on the sheet's contents.
            this.Shutdown += new System.EventHandler(Hoja10_Shutdown);
        }
        
        #endregion
    }
}
