/*
 * Fills worksheet Hoja11 with an eleven-row bracket table every time it starts, and adds Excel
 * formulas that prorate each row's lower limit and fixed amount by month. The framework builds the
 * sheet through the constructor. Initialize then registers it in Globals and loads any cached
 * data. FinishInitialization wires Startup and Shutdown and raises Startup, so Hoja11_Startup runs
 * last. That handler unprotects the sheet, writes the headers, the literal columns A to E and the
 * formula columns F to AC, and then protects the sheet again with the same password.
 */
namespace BRARODOR {
    
    
    /// <summary>
    /// Representa el sheet <see cref="Hoja11"/> en tiempo de ejecución.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(19)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed class Hoja11 : global::Microsoft.Office.Tools.Excel.WorksheetBase {
        /// <summary>
        /// Holds Type.Missing, set in the constructor. It is passed for every optional COM
        /// argument, such as the second get_Range argument and the options of Protect, so Excel
        /// applies its own default for each one.
        /// </summary>
        private object missing;
        
        /// <summary>
        /// Rebuilds the whole block A1:AC12 on each start, which overwrites anything typed into
        /// those cells. Every step runs in sequence on the Excel object model. The sheet ends up
        /// protected only if all the writes succeed, because Protect is the final call.
        /// </summary>
        private void Hoja11_Startup(object sender, System.EventArgs e) {
            // Looks up the workbook sheet named T3 through Globals. The Sheets indexer throws if
            // no sheet has that name, and that happens before this sheet is unprotected or
            // changed.
            global::Microsoft.Office.Interop.Excel.Worksheet T31 = Globals.ThisWorkbook.Application.Sheets["T3"];
            // Excel rejects writes to cells on a protected sheet, so protection is lifted first.
            // The password here must match the one passed to Protect at the end; if the two
            // differ, the next start fails at this call.
            this.Unprotect("4954");
            // Shared number format: thousands separator and two decimals, with # dropping a lone
            // zero integer part. Under it, 1222522.76 shows as 1,222,522.76 and 0.01 shows as .01.
            string s = "#,###.00";
            // Applies the shared format to B2:AC12 of the sheet named T3 rather than this sheet.
            // This sheet's own columns B, C and D receive the same format further down.
            T31.get_Range("B2:AC12",missing).NumberFormat = s;
            // Gives columns B through AC a fixed width of 14, enough for values such as
            // 12,000,000.00 in this format.
            this.get_Range("B:AC", missing).ColumnWidth = 14;
            // Header styling for row 1 across all 29 columns, A to AC. Centering is applied here,
            // and the next two lines set a gray fill with white text.
            this.get_Range("A1:AC1", missing).HorizontalAlignment = Microsoft.Office.Core.XlHAlign.xlHAlignCenter;
            this.Range["A1:AC1"].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGray;
            this.Range["A1:AC1"].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            //AÑO
            this.Range["A1"].Value2 = "2022"; 
            //LIMITE INF
            this.Range["B1"].Value2 = "LIMITE INF"; 
            //LIMITE SUP
            this.Range["C1"].Value2 = "LIMITE SUP"; 
            //CUOTA FIJA GENERAL
            this.Range["D1"].Value2 = "CUOTA FIJA"; 
            //PORCENTAJE EXCEDENTE GENERAL
            this.Range["E1"].Value2 = "% EXCEDENTE"; 
            //LIMITE INF MENSUAL 1/12
            this.Range["F1"].Value2 = "LIMITE INF1"; 
            //CUOTA FIJA MENSUAL 1/12
            this.Range["G1"].Value2 = "CUOTA FIJA1"; 
            //LIMITE INF MENSUAL 2/12
            this.Range["H1"].Value2 = "LIMITE INF2"; 
            //CUOTA FIJA MENSUAL 2/12
            this.Range["I1"].Value2 = "CUOTA FIJA2"; 
            //LIMITE INF MENSUAL 3/12
            this.Range["J1"].Value2 = "LIMITE INF3"; 
            //CUOTA FIJA MENSUAL 3/12
            this.Range["K1"].Value2 = "CUOTA FIJA3"; 
            //LIMITE INF MENSUAL 4/12
            this.Range["L1"].Value2 = "LIMITE INF4"; 
            //CUOTA FIJA MENSUAL 4/12
            this.Range["M1"].Value2 = "CUOTA FIJA4"; 
            //LIMITE INF MENSUAL 5/12
            this.Range["N1"].Value2 = "LIMITE INF5"; 
            //CUOTA FIJA MENSUAL 5/12
            this.Range["O1"].Value2 = "CUOTA FIJA5"; 
            //LIMITE INF MENSUAL 6/12
            this.Range["P1"].Value2 = "LIMITE INF6"; 
            //CUOTA FIJA MENSUAL 6/12
            this.Range["Q1"].Value2 = "CUOTA FIJA6"; 
            //LIMITE INF MENSUAL 7/12
            this.Range["R1"].Value2 = "LIMITE INF7"; 
            //CUOTA FIJA MENSUAL 7/12
            this.Range["S1"].Value2 = "CUOTA FIJA7"; 
            //LIMITE INF MENSUAL 8/12
            this.Range["T1"].Value2 = "LIMITE INF8"; 
            //CUOTA FIJA MENSUAL 8/12
            this.Range["U1"].Value2 = "CUOTA FIJA8"; 
            //LIMITE INF MENSUAL 9/12
            this.Range["V1"].Value2 = "LIMITE INF9"; 
            //CUOTA FIJA MENSUAL 9/12
            this.Range["W1"].Value2 = "CUOTA FIJA9"; 
            //LIMITE INF MENSUAL 10/12
            this.Range["X1"].Value2 = "LIMITE INF10"; 
            //CUOTA FIJA MENSUAL 10/12
            this.Range["Y1"].Value2 = "CUOTA FIJA10"; 
            //LIMITE INF MENSUAL 11/12
            this.Range["Z1"].Value2 = "LIMITE INF11"; 
            //CUOTA FIJA MENSUAL 11/12
            this.Range["AA1"].Value2 = "CUOTA FIJA11"; 
            //LIMITE INF MENSUAL 12/12
            this.Range["AB1"].Value2 = "LIMITE INF12"; 
            //CUOTA FIJA MENSUAL 12/12
            this.Range["AC1"].Value2 = "CUOTA FIJA12";

            //FINALIZAR cabecera de la hoja
            //INICIO DATOS DE LA TABLA ISR
            
            this.Range["A2"].Value2 = 1; 
            // Column A numbers the brackets 1 to 11 on rows 2 to 12. Every other column on a given
            // row refers to the same bracket.
            this.Range["A3"].Value2 = 2; 
            this.Range["A4"].Value2 = 3; 
            this.Range["A5"].Value2 = 4; 
            this.Range["A6"].Value2 = 5; 
            this.Range["A7"].Value2 = 6; 
            this.Range["A8"].Value2 = 7; 
            this.Range["A9"].Value2 = 8; 
            this.Range["A10"].Value2 = 9; 
            this.Range["A11"].Value2 = 10; 
            this.Range["A12"].Value2 = 11;
            
            
            //LIMITE INFERIOR GENERAL
            this.Range["B2"].Value2 = 0.01; 
            // Lower limits rise strictly from row 2 to row 12. Each one starts where the previous
            // row's upper limit ends. The formula columns below read these cells by address, so
            // moving a row breaks them.
            this.Range["B3"].Value2 = 7735.01; 
            this.Range["B4"].Value2 = 65651.08; 
            this.Range["B5"].Value2 = 115375.91; 
            this.Range["B6"].Value2 = 134119.42; 
            this.Range["B7"].Value2 = 160577.66; 
            this.Range["B8"].Value2 = 323862.01; 
            this.Range["B9"].Value2 = 510451.01; 
            this.Range["B10"].Value2 = 974535.04; 
            this.Range["B11"].Value2 = 1299380.05; 
            this.Range["B12"].Value2 = 3898140.13;
            
            // Formats this sheet's column B. A value like 3898140.13 is displayed as 3,898,140.13.
            this.get_Range("B2:B12",missing).NumberFormat = s;
            
            //LIMITE SUPERIOR GENERAL
            this.Range["C2"].Value2 = 7735; 
            // Upper limits. From row 3 on, each equals the next row's lower limit; for example, C3
            // and B4 are both 65651.08. C2 is 7735, while B3 is 7735.01.
            this.Range["C3"].Value2 = 65651.08; 
            this.Range["C4"].Value2 = 115375.91; 
            this.Range["C5"].Value2 = 134119.42; 
            this.Range["C6"].Value2 = 160577.66; 
            this.Range["C7"].Value2 = 323862.01; 
            this.Range["C8"].Value2 = 510451.01; 
            this.Range["C9"].Value2 = 974535.04; 
            this.Range["C10"].Value2 = 1299380.05; 
            this.Range["C11"].Value2 = 3898140.13;
            // The top bracket's upper limit is a finite number rather than being left empty. Any
            // lookup that needs an upper bound for row 12 therefore finds a value.
            this.Range["C12"].Value2 = 12000000;
            
            // Same two-decimal thousands format for the upper limits in column C.
            this.get_Range("C2:C12",missing).NumberFormat = s;
            
            //CUOTA FIJA GENERAL
            this.Range["D2"].Value2 = 0; 
            // Fixed amounts per bracket, also rising by row. D2 is 0, which the shared format
            // shows as .00 because # suppresses the zero.
            this.Range["D3"].Value2 = 148.51; 
            this.Range["D4"].Value2 = 3855.14; 
            this.Range["D5"].Value2 = 9265.2; 
            this.Range["D6"].Value2 = 12264.16; 
            this.Range["D7"].Value2 = 17005.47; 
            this.Range["D8"].Value2 = 51883.01; 
            this.Range["D9"].Value2 = 95768.74; 
            this.Range["D10"].Value2 = 234993.95; 
            this.Range["D11"].Value2 = 338944.34; 
            this.Range["D12"].Value2 = 1222522.76;
            
            // Formats column D. Columns G to AC derive from these values, but on this sheet they
            // keep whatever format they already had.
            this.get_Range("D2:D12",missing).NumberFormat = s;
            
            // The format is set before the values. A cell's number format persists when Value2 is
            // written, so the order of these two steps does not change the result.
            this.get_Range("E2:E12",missing).NumberFormat = "###.00"; // FORMATO PORCENTAJE EXCEDENTE GENERAL
            
            //PORCENTAJE EXCEDENTE GENERAL
            this.Range["E2"].Value2 = 1.92; 
            // Percentages are stored as plain numbers, so 16 means sixteen and not 0.16. With the
            // ###.00 format, 16 shows as 16.00 and carries no percent sign. No column prorates
            // these values.
            this.Range["E3"].Value2 = 6.4; 
            this.Range["E4"].Value2 = 10.88; 
            this.Range["E5"].Value2 = 16; 
            this.Range["E6"].Value2 = 17.92; 
            this.Range["E7"].Value2 = 21.36; 
            this.Range["E8"].Value2 = 23.52; 
            this.Range["E9"].Value2 = 30;
            this.Range["E10"].Value2 = 32; 
            this.Range["E11"].Value2 = 34; 
            this.Range["E12"].Value2 = 35; 
            
            //LIMITE INF MENSUAL 1/12
            this.Range["F2"].FormulaLocal = "=(B2/12)*1"; 
            // Column F holds one twelfth of the lower limit. FormulaLocal reads formulas in the
            // user's Excel language. These formulas contain only cell references, parentheses,
            // slashes and integer multipliers, with no function names or decimal separators, so
            // they read the same in any locale. For example, F3 = 7735.01 / 12 ≈ 644.58.
            this.Range["F3"].FormulaLocal = "=(B3/12)*1"; 
            this.Range["F4"].FormulaLocal = "=(B4/12)*1"; 
            this.Range["F5"].FormulaLocal = "=(B5/12)*1"; 
            this.Range["F6"].FormulaLocal = "=(B6/12)*1"; 
            this.Range["F7"].FormulaLocal = "=(B7/12)*1"; 
            this.Range["F8"].FormulaLocal = "=(B8/12)*1"; 
            this.Range["F9"].FormulaLocal = "=(B9/12)*1"; 
            this.Range["F10"].FormulaLocal = "=(B10/12)*1"; 
            this.Range["F11"].FormulaLocal = "=(B11/12)*1"; 
            this.Range["F12"].FormulaLocal = "=(B12/12)*1"; 
            
            //CUOTA FIJA MENSUAL 1/12
            this.Range["G2"].FormulaLocal = "=(D2/12)*1"; 
            // Column G holds one twelfth of the fixed amount: G3 = 148.51 / 12 ≈ 12.38. Since
            // these cells are formulas, they follow any later change to column D.
            this.Range["G3"].FormulaLocal = "=(D3/12)*1"; 
            this.Range["G4"].FormulaLocal = "=(D4/12)*1"; 
            this.Range["G5"].FormulaLocal = "=(D5/12)*1"; 
            this.Range["G6"].FormulaLocal = "=(D6/12)*1"; 
            this.Range["G7"].FormulaLocal = "=(D7/12)*1"; 
            this.Range["G8"].FormulaLocal = "=(D8/12)*1"; 
            this.Range["G9"].FormulaLocal = "=(D9/12)*1";
            this.Range["G10"].FormulaLocal = "=(D10/12)*1"; 
            this.Range["G11"].FormulaLocal = "=(D11/12)*1";
            this.Range["G12"].FormulaLocal = "=(D12/12)*1";
            
            //LIMITE INF MENSUAL 2/12
            this.Range["H2"].FormulaLocal = "=(B2/12)*2"; 
            // Column H holds two months' worth of the lower limit. H4 = 65651.08 / 12 × 2 ≈
            // 10941.85. Each column pair repeats this pattern, and the multiplier is written by
            // hand into every string.
            this.Range["H3"].FormulaLocal = "=(B3/12)*2"; 
            this.Range["H4"].FormulaLocal = "=(B4/12)*2"; 
            this.Range["H5"].FormulaLocal = "=(B5/12)*2"; 
            this.Range["H6"].FormulaLocal = "=(B6/12)*2"; 
            this.Range["H7"].FormulaLocal = "=(B7/12)*2"; 
            this.Range["H8"].FormulaLocal = "=(B8/12)*2"; 
            this.Range["H9"].FormulaLocal = "=(B9/12)*2"; 
            this.Range["H10"].FormulaLocal = "=(B10/12)*2"; 
            this.Range["H11"].FormulaLocal = "=(B11/12)*2"; 
            this.Range["H12"].FormulaLocal = "=(B12/12)*2"; 
            
            //CUOTA FIJA MENSUAL 2/12
            this.Range["I2"].FormulaLocal = "=(D2/12)*2"; 
            this.Range["I3"].FormulaLocal = "=(D3/12)*2"; 
            this.Range["I4"].FormulaLocal = "=(D4/12)*2"; 
            this.Range["I5"].FormulaLocal = "=(D5/12)*2"; 
            this.Range["I6"].FormulaLocal = "=(D6/12)*2"; 
            this.Range["I7"].FormulaLocal = "=(D7/12)*2"; 
            this.Range["I8"].FormulaLocal = "=(D8/12)*2"; 
            this.Range["I9"].FormulaLocal = "=(D9/12)*2"; 
            this.Range["I10"].FormulaLocal = "=(D10/12)*2"; 
            this.Range["I11"].FormulaLocal = "=(D11/12)*2"; 
            this.Range["I12"].FormulaLocal = "=(D12/12)*2"; 
            
            //LIMITE INF MENSUAL 3/12
            this.Range["J2"].FormulaLocal = "=(B2/12)*3"; 
            // Column J holds three twelfths of the lower limit, a quarter of the annual figure: J3
            // = 7735.01 / 4 ≈ 1933.75.
            this.Range["J3"].FormulaLocal = "=(B3/12)*3"; 
            this.Range["J4"].FormulaLocal = "=(B4/12)*3"; 
            this.Range["J5"].FormulaLocal = "=(B5/12)*3"; 
            this.Range["J6"].FormulaLocal = "=(B6/12)*3"; 
            this.Range["J7"].FormulaLocal = "=(B7/12)*3"; 
            this.Range["J8"].FormulaLocal = "=(B8/12)*3"; 
            this.Range["J9"].FormulaLocal = "=(B9/12)*3"; 
            this.Range["J10"].FormulaLocal = "=(B10/12)*3"; 
            this.Range["J11"].FormulaLocal = "=(B11/12)*3"; 
            this.Range["J12"].FormulaLocal = "=(B12/12)*3"; 
            
            //CUOTA FIJA MENSUAL 3/12
            this.Range["K2"].FormulaLocal = "=(D2/12)*3"; 
            // Column K holds three twelfths of the fixed amount. K12 = 1222522.76 / 12 × 3 =
            // 305630.69.
            this.Range["K3"].FormulaLocal = "=(D3/12)*3"; 
            this.Range["K4"].FormulaLocal = "=(D4/12)*3"; 
            this.Range["K5"].FormulaLocal = "=(D5/12)*3"; 
            this.Range["K6"].FormulaLocal = "=(D6/12)*3"; 
            this.Range["K7"].FormulaLocal = "=(D7/12)*3"; 
            this.Range["K8"].FormulaLocal = "=(D8/12)*3"; 
            this.Range["K9"].FormulaLocal = "=(D9/12)*3"; 
            this.Range["K10"].FormulaLocal = "=(D10/12)*3"; 
            this.Range["K11"].FormulaLocal = "=(D11/12)*3"; 
            this.Range["K12"].FormulaLocal = "=(D12/12)*3"; 
            
            //LIMITE INF MENSUAL 4/12
            this.Range["L2"].FormulaLocal = "=(B2/12)*4"; 
            // Column L uses multiplier 4, a third of the year: L4 = 65651.08 / 3 ≈ 21883.69.
            // Adding a bracket row means adding a line like this in each of the 24 formula
            // columns.
            this.Range["L3"].FormulaLocal = "=(B3/12)*4"; 
            this.Range["L4"].FormulaLocal = "=(B4/12)*4"; 
            this.Range["L5"].FormulaLocal = "=(B5/12)*4"; 
            this.Range["L6"].FormulaLocal = "=(B6/12)*4"; 
            this.Range["L7"].FormulaLocal = "=(B7/12)*4"; 
            this.Range["L8"].FormulaLocal = "=(B8/12)*4"; 
            this.Range["L9"].FormulaLocal = "=(B9/12)*4"; 
            this.Range["L10"].FormulaLocal = "=(B10/12)*4"; 
            this.Range["L11"].FormulaLocal = "=(B11/12)*4"; 
            this.Range["L12"].FormulaLocal = "=(B12/12)*4"; 
            
            //CUOTA FIJA MENSUAL 4/12
            this.Range["M2"].FormulaLocal = "=(D2/12)*4"; 
            // Column M holds four twelfths of the fixed amount, following the same row-by-row
            // mapping to column D.
            this.Range["M3"].FormulaLocal = "=(D3/12)*4"; 
            this.Range["M4"].FormulaLocal = "=(D4/12)*4"; 
            this.Range["M5"].FormulaLocal = "=(D5/12)*4"; 
            this.Range["M6"].FormulaLocal = "=(D6/12)*4"; 
            this.Range["M7"].FormulaLocal = "=(D7/12)*4"; 
            this.Range["M8"].FormulaLocal = "=(D8/12)*4"; 
            this.Range["M9"].FormulaLocal = "=(D9/12)*4"; 
            this.Range["M10"].FormulaLocal = "=(D10/12)*4"; 
            this.Range["M11"].FormulaLocal = "=(D11/12)*4"; 
            this.Range["M12"].FormulaLocal = "=(D12/12)*4"; 
            
            //LIMITE INF MENSUAL 5/12
            this.Range["N2"].FormulaLocal = "=(B2/12)*5"; 
            // Column N uses multiplier 5 on the lower limit: N3 = 7735.01 × 5 / 12 ≈ 3222.92.
            this.Range["N3"].FormulaLocal = "=(B3/12)*5"; 
            this.Range["N4"].FormulaLocal = "=(B4/12)*5"; 
            this.Range["N5"].FormulaLocal = "=(B5/12)*5"; 
            this.Range["N6"].FormulaLocal = "=(B6/12)*5"; 
            this.Range["N7"].FormulaLocal = "=(B7/12)*5"; 
            this.Range["N8"].FormulaLocal = "=(B8/12)*5"; 
            this.Range["N9"].FormulaLocal = "=(B9/12)*5"; 
            this.Range["N10"].FormulaLocal = "=(B10/12)*5"; 
            this.Range["N11"].FormulaLocal = "=(B11/12)*5"; 
            this.Range["N12"].FormulaLocal = "=(B12/12)*5"; 
            
            //CUOTA FIJA MENSUAL 5/12
            this.Range["O2"].FormulaLocal = "=(D2/12)*5"; 
            // Column O holds five twelfths of the fixed amount: O3 = 148.51 × 5 / 12 ≈ 61.88.
            this.Range["O3"].FormulaLocal = "=(D3/12)*5"; 
            this.Range["O4"].FormulaLocal = "=(D4/12)*5"; 
            this.Range["O5"].FormulaLocal = "=(D5/12)*5"; 
            this.Range["O6"].FormulaLocal = "=(D6/12)*5"; 
            this.Range["O7"].FormulaLocal = "=(D7/12)*5"; 
            this.Range["O8"].FormulaLocal = "=(D8/12)*5"; 
            this.Range["O9"].FormulaLocal = "=(D9/12)*5"; 
            this.Range["O10"].FormulaLocal = "=(D10/12)*5"; 
            this.Range["O11"].FormulaLocal = "=(D11/12)*5"; 
            this.Range["O12"].FormulaLocal = "=(D12/12)*5";
            
            //LIMITE INF MENSUAL 6/12
            this.Range["P2"].FormulaLocal = "=(B2/12)*6"; 
            // Column P uses multiplier 6, half the annual lower limit: P9 = 510451.01 / 2 ≈
            // 255225.51.
            this.Range["P3"].FormulaLocal = "=(B3/12)*6"; 
            this.Range["P4"].FormulaLocal = "=(B4/12)*6"; 
            this.Range["P5"].FormulaLocal = "=(B5/12)*6"; 
            this.Range["P6"].FormulaLocal = "=(B6/12)*6"; 
            this.Range["P7"].FormulaLocal = "=(B7/12)*6"; 
            this.Range["P8"].FormulaLocal = "=(B8/12)*6"; 
            this.Range["P9"].FormulaLocal = "=(B9/12)*6"; 
            this.Range["P10"].FormulaLocal = "=(B10/12)*6"; 
            this.Range["P11"].FormulaLocal = "=(B11/12)*6"; 
            this.Range["P12"].FormulaLocal = "=(B12/12)*6";
                
            //CUOTA FIJA MENSUAL 6/12
            this.Range["Q2"].FormulaLocal = "=(D2/12)*6"; 
            // Column Q holds half the fixed amount: Q6 = 12264.16 / 2 = 6132.08.
            this.Range["Q3"].FormulaLocal = "=(D3/12)*6"; 
            this.Range["Q4"].FormulaLocal = "=(D4/12)*6"; 
            this.Range["Q5"].FormulaLocal = "=(D5/12)*6"; 
            this.Range["Q6"].FormulaLocal = "=(D6/12)*6"; 
            this.Range["Q7"].FormulaLocal = "=(D7/12)*6"; 
            this.Range["Q8"].FormulaLocal = "=(D8/12)*6"; 
            this.Range["Q9"].FormulaLocal = "=(D9/12)*6";
            this.Range["Q10"].FormulaLocal = "=(D10/12)*6"; 
            this.Range["Q11"].FormulaLocal = "=(D11/12)*6";
            this.Range["Q12"].FormulaLocal = "=(D12/12)*6";
            
            //LIMITE INF MENSUAL 7/12
            this.Range["R2"].FormulaLocal = "=(B2/12)*7"; 
            // Column R uses multiplier 7 on the lower limit: R3 = 7735.01 × 7 / 12 ≈ 4512.09.
            this.Range["R3"].FormulaLocal = "=(B3/12)*7"; 
            this.Range["R4"].FormulaLocal = "=(B4/12)*7"; 
            this.Range["R5"].FormulaLocal = "=(B5/12)*7"; 
            this.Range["R6"].FormulaLocal = "=(B6/12)*7"; 
            this.Range["R7"].FormulaLocal = "=(B7/12)*7"; 
            this.Range["R8"].FormulaLocal = "=(B8/12)*7"; 
            this.Range["R9"].FormulaLocal = "=(B9/12)*7"; 
            this.Range["R10"].FormulaLocal = "=(B10/12)*7"; 
            this.Range["R11"].FormulaLocal = "=(B11/12)*7"; 
            this.Range["R12"].FormulaLocal = "=(B12/12)*7"; 
            
            //CUOTA FIJA MENSUAL 7/12
            this.Range["S2"].FormulaLocal = "=(D2/12)*7"; 
            // Column S holds seven twelfths of the fixed amount, with row n still reading Dn.
            this.Range["S3"].FormulaLocal = "=(D3/12)*7"; 
            this.Range["S4"].FormulaLocal = "=(D4/12)*7"; 
            this.Range["S5"].FormulaLocal = "=(D5/12)*7"; 
            this.Range["S6"].FormulaLocal = "=(D6/12)*7"; 
            this.Range["S7"].FormulaLocal = "=(D7/12)*7"; 
            this.Range["S8"].FormulaLocal = "=(D8/12)*7"; 
            this.Range["S9"].FormulaLocal = "=(D9/12)*7"; 
            this.Range["S10"].FormulaLocal = "=(D10/12)*7"; 
            this.Range["S11"].FormulaLocal = "=(D11/12)*7"; 
            this.Range["S12"].FormulaLocal = "=(D12/12)*7"; 
            
            //LIMITE INF MENSUAL 8/12
            this.Range["T2"].FormulaLocal = "=(B2/12)*8"; 
            // Column T uses multiplier 8 on the lower limit: T5 = 115375.91 × 8 / 12 ≈ 76917.27.
            this.Range["T3"].FormulaLocal = "=(B3/12)*8"; 
            this.Range["T4"].FormulaLocal = "=(B4/12)*8"; 
            this.Range["T5"].FormulaLocal = "=(B5/12)*8"; 
            this.Range["T6"].FormulaLocal = "=(B6/12)*8"; 
            this.Range["T7"].FormulaLocal = "=(B7/12)*8"; 
            this.Range["T8"].FormulaLocal = "=(B8/12)*8"; 
            this.Range["T9"].FormulaLocal = "=(B9/12)*8"; 
            this.Range["T10"].FormulaLocal = "=(B10/12)*8"; 
            this.Range["T11"].FormulaLocal = "=(B11/12)*8"; 
            this.Range["T12"].FormulaLocal = "=(B12/12)*8";

            
            //CUOTA FIJA MENSUAL 8/12
            this.Range["U2"].FormulaLocal = "=(D2/12)*8"; 
            // Column U holds eight twelfths of the fixed amount: U3 = 148.51 × 8 / 12 ≈ 99.01.
            this.Range["U3"].FormulaLocal = "=(D3/12)*8"; 
            this.Range["U4"].FormulaLocal = "=(D4/12)*8"; 
            this.Range["U5"].FormulaLocal = "=(D5/12)*8"; 
            this.Range["U6"].FormulaLocal = "=(D6/12)*8"; 
            this.Range["U7"].FormulaLocal = "=(D7/12)*8"; 
            this.Range["U8"].FormulaLocal = "=(D8/12)*8"; 
            this.Range["U9"].FormulaLocal = "=(D9/12)*8"; 
            this.Range["U10"].FormulaLocal = "=(D10/12)*8"; 
            this.Range["U11"].FormulaLocal = "=(D11/12)*8"; 
            this.Range["U12"].FormulaLocal = "=(D12/12)*8";
            
            //LIMITE INF MENSUAL 9/12
            this.Range["V2"].FormulaLocal = "=(B2/12)*9"; 
            // Column V uses multiplier 9, three quarters of the year: V3 = 7735.01 × 0.75 ≈
            // 5801.26.
            this.Range["V3"].FormulaLocal = "=(B3/12)*9"; 
            this.Range["V4"].FormulaLocal = "=(B4/12)*9"; 
            this.Range["V5"].FormulaLocal = "=(B5/12)*9"; 
            this.Range["V6"].FormulaLocal = "=(B6/12)*9"; 
            this.Range["V7"].FormulaLocal = "=(B7/12)*9"; 
            this.Range["V8"].FormulaLocal = "=(B8/12)*9"; 
            this.Range["V9"].FormulaLocal = "=(B9/12)*9"; 
            this.Range["V10"].FormulaLocal = "=(B10/12)*9"; 
            this.Range["V11"].FormulaLocal = "=(B11/12)*9"; 
            this.Range["V12"].FormulaLocal = "=(B12/12)*9";
            
            //CUOTA FIJA MENSUAL 9/12
            this.Range["W2"].FormulaLocal = "=(D2/12)*9"; 
            // Column W holds nine twelfths of the fixed amount: W4 = 3855.14 × 0.75 ≈ 2891.36.
            this.Range["W3"].FormulaLocal = "=(D3/12)*9"; 
            this.Range["W4"].FormulaLocal = "=(D4/12)*9"; 
            this.Range["W5"].FormulaLocal = "=(D5/12)*9"; 
            this.Range["W6"].FormulaLocal = "=(D6/12)*9"; 
            this.Range["W7"].FormulaLocal = "=(D7/12)*9"; 
            this.Range["W8"].FormulaLocal = "=(D8/12)*9"; 
            this.Range["W9"].FormulaLocal = "=(D9/12)*9"; 
            this.Range["W10"].FormulaLocal = "=(D10/12)*9"; 
            this.Range["W11"].FormulaLocal = "=(D11/12)*9"; 
            this.Range["W12"].FormulaLocal = "=(D12/12)*9"; 
            
            //LIMITE INF MENSUAL 10/12
            this.Range["X2"].FormulaLocal = "=(B2/12)*10"; 
            // Column X uses multiplier 10 on the lower limit: X3 = 7735.01 × 10 / 12 ≈ 6445.84.
            this.Range["X3"].FormulaLocal = "=(B3/12)*10"; 
            this.Range["X4"].FormulaLocal = "=(B4/12)*10"; 
            this.Range["X5"].FormulaLocal = "=(B5/12)*10"; 
            this.Range["X6"].FormulaLocal = "=(B6/12)*10"; 
            this.Range["X7"].FormulaLocal = "=(B7/12)*10"; 
            this.Range["X8"].FormulaLocal = "=(B8/12)*10"; 
            this.Range["X9"].FormulaLocal = "=(B9/12)*10"; 
            this.Range["X10"].FormulaLocal = "=(B10/12)*10"; 
            this.Range["X11"].FormulaLocal = "=(B11/12)*10";
            this.Range["X12"].FormulaLocal = "=(B12/12)*10"; 
            
            //CUOTA FIJA MENSUAL 10/12
            this.Range["Y2"].FormulaLocal = "=(D2/12)*10"; 
            // Column Y holds ten twelfths of the fixed amount: Y3 = 148.51 × 10 / 12 ≈ 123.76.
            this.Range["Y3"].FormulaLocal = "=(D3/12)*10"; 
            this.Range["Y4"].FormulaLocal = "=(D4/12)*10"; 
            this.Range["Y5"].FormulaLocal = "=(D5/12)*10"; 
            this.Range["Y6"].FormulaLocal = "=(D6/12)*10"; 
            this.Range["Y7"].FormulaLocal = "=(D7/12)*10"; 
            this.Range["Y8"].FormulaLocal = "=(D8/12)*10"; 
            this.Range["Y9"].FormulaLocal = "=(D9/12)*10";
            this.Range["Y10"].FormulaLocal = "=(D10/12)*10"; 
            this.Range["Y11"].FormulaLocal = "=(D11/12)*10"; 
            this.Range["Y12"].FormulaLocal = "=(D12/12)*10"; 
                
            //LIMITE INF MENSUAL 11/12
            this.Range["Z2"].FormulaLocal = "=(B2/12)*11"; 
            // Column Z uses multiplier 11 on the lower limit: Z3 = 7735.01 × 11 / 12 ≈ 7090.43.
            this.Range["Z3"].FormulaLocal = "=(B3/12)*11"; 
            this.Range["Z4"].FormulaLocal = "=(B4/12)*11"; 
            this.Range["Z5"].FormulaLocal = "=(B5/12)*11"; 
            this.Range["Z6"].FormulaLocal = "=(B6/12)*11"; 
            this.Range["Z7"].FormulaLocal = "=(B7/12)*11"; 
            this.Range["Z8"].FormulaLocal = "=(B8/12)*11"; 
            this.Range["Z9"].FormulaLocal = "=(B9/12)*11"; 
            this.Range["Z10"].FormulaLocal = "=(B10/12)*11"; 
            this.Range["Z11"].FormulaLocal = "=(B11/12)*11"; 
            this.Range["Z12"].FormulaLocal = "=(B12/12)*11"; 
            
            //CUOTA FIJA MENSUAL 11/12
            this.Range["AA2"].FormulaLocal = "=(D2/12)*11"; 
            // Column AA holds eleven twelfths of the fixed amount, the last prorated step before
            // the full year.
            this.Range["AA3"].FormulaLocal = "=(D3/12)*11"; 
            this.Range["AA4"].FormulaLocal = "=(D4/12)*11"; 
            this.Range["AA5"].FormulaLocal = "=(D5/12)*11"; 
            this.Range["AA6"].FormulaLocal = "=(D6/12)*11"; 
            this.Range["AA7"].FormulaLocal = "=(D7/12)*11"; 
            this.Range["AA8"].FormulaLocal = "=(D8/12)*11"; 
            this.Range["AA9"].FormulaLocal = "=(D9/12)*11"; 
            this.Range["AA10"].FormulaLocal = "=(D10/12)*11"; 
            this.Range["AA11"].FormulaLocal = "=(D11/12)*11"; 
            this.Range["AA12"].FormulaLocal = "=(D12/12)*11"; 
            
            //LIMITE INF ANUAL 12/12
            this.Range["AB2"].FormulaLocal = "=(B2)"; 
            // The twelve-month lower limit copies B directly instead of computing (B/12)*12. The
            // cell therefore holds exactly the annual figure, with no division step in between.
            this.Range["AB3"].FormulaLocal = "=(B3)"; 
            this.Range["AB4"].FormulaLocal = "=(B4)"; 
            this.Range["AB5"].FormulaLocal = "=(B5)"; 
            this.Range["AB6"].FormulaLocal = "=(B6)"; 
            this.Range["AB7"].FormulaLocal = "=(B7)"; 
            this.Range["AB8"].FormulaLocal = "=(B8)"; 
            this.Range["AB9"].FormulaLocal = "=(B9)"; 
            this.Range["AB10"].FormulaLocal = "=(B10)"; 
            this.Range["AB11"].FormulaLocal = "=(B11)"; 
            this.Range["AB12"].FormulaLocal = "=(B12)"; 
            
            //CUOTA FIJA ANUAL 12/12
            this.Range["AC2"].FormulaLocal = "=(D2)"; 
            // The twelve-month fixed amount likewise copies D directly. AC12 equals 1222522.76.
            this.Range["AC3"].FormulaLocal = "=(D3)"; 
            this.Range["AC4"].FormulaLocal = "=(D4)"; 
            this.Range["AC5"].FormulaLocal = "=(D5)"; 
            this.Range["AC6"].FormulaLocal = "=(D6)"; 
            this.Range["AC7"].FormulaLocal = "=(D7)"; 
            this.Range["AC8"].FormulaLocal = "=(D8)"; 
            this.Range["AC9"].FormulaLocal = "=(D9)"; 
            this.Range["AC10"].FormulaLocal = "=(D10)"; 
            this.Range["AC11"].FormulaLocal = "=(D11)"; 
            this.Range["AC12"].FormulaLocal = "=(D12)";

            // Restores protection with the same password used by Unprotect. The fifteen missing
            // arguments leave every protection option at Excel's default. This line is reached
            // only if every write above succeeded.
            this.Protect("4954", missing,
                missing, missing, 
                missing, missing, 
                missing, missing, 
                missing, missing, 
                missing, missing, 
                missing, missing, 
                missing, missing);
        }
        
        /// <summary>
        /// Does nothing at shutdown, so the table and the protection stay in the workbook as
        /// Startup left them.
        /// </summary>
        private void Hoja11_Shutdown(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Attaches the two handlers. FinishInitialization calls this just before OnStartup, so
        /// Hoja11_Startup is already subscribed when Startup is raised.
        /// </summary>
        private void InternalStartup() {
            // Without this subscription, the table would never be written.
            this.Startup += new System.EventHandler(Hoja11_Startup);
            this.Shutdown += new System.EventHandler(Hoja11_Shutdown);
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Hoja11"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja11(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider) : 
                base(factory, serviceProvider, "Hoja11", "Hoja11") {
            // Every optional COM argument in this class reads this field, so it must be set before
            // Startup runs. The constructor runs before Initialize and FinishInitialization, which
            // guarantees that.
            this.missing = global::System.Type.Missing;
        }
        
        /// <summary>
        /// Prepara el sheet para inicializarse.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize() {
            // The base class sets up its state first. The steps after it then run in order:
            // registration in Globals, visual styles, cached data, controls, components and data.
            base.Initialize();
            // Publishes this instance as Globals.Hoja11, which lets other code in the workbook
            // reach the sheet. Startup itself reaches the workbook through Globals.ThisWorkbook.
            global::BRARODOR.Globals.Hoja11 = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            // Loads any values cached in the document before the remaining initialize steps and
            // before Startup writes the table.
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        /// <summary>
        /// Indica si ha finalizado la inicialización, después de que se haya
        /// inicializado el tiempo de ejecución.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization() {
            // Subscription has to come first. If OnStartup ran before InternalStartup, the Startup
            // event would fire with no handler attached.
            this.InternalStartup();
            this.OnStartup();
        }
        
        /// <summary>
        /// Runs data binding inside a BeginInit/EndInit pair. BindToData is empty here, so the pair
        /// only brackets an empty step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings() {
            // BeginInit and EndInit must stay paired around any binding work that BindToData may
            // later contain.
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }
        
        /// <summary>
        /// Inicializa datos almacenados en caché para el host actual de Office.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData() {
            // A sheet without a data host has no cache, so cached-data loading is skipped
            // entirely.
            if ((this.DataHost == null)) {
                return;
            }
            // Cached values are copied into this object only once the host reports its cache as
            // initialized. Otherwise nothing is filled.
            if (this.DataHost.IsCacheInitialized) {
                this.DataHost.FillCachedData(this);
            }
        }
        
        /// <summary>
        /// Inicializa los datos de referencia en el host de datos actual de Office.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData() {
        }
        
        /// <summary>
        /// Enlaza controles a datos de aplicación.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }
        
        /// <summary>
        /// Inicia la caché de datos para un miembro de datos.
        /// </summary>
        /// <param name="MemberName">
        /// Nombre del miembro que crea la caché de datos.
        /// </param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            // Forwards to the data host without the null check that InitializeCachedData makes, so
            // it throws when DataHost is null.
            this.DataHost.StartCaching(this, MemberName);
        }
        
        /// <summary>
        /// Detiene el almacenamiento en caché de datos para un miembro de datos.
        /// </summary>
        /// <param name="MemberName">
        /// Nombre del miembro que crea la caché de datos.
        /// </param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            // Forwards to the data host in the same way as StartCaching, with the same need for a
            // non-null DataHost.
            this.DataHost.StopCaching(this, MemberName);
        }
        
        /// <summary>
        /// Un miembro de datos toma un valor que indica si tiene la caché de datos.
        /// </summary>
        /// <param name="MemberName">
        /// Nombre del miembro que crea la caché de datos.
        /// </param>
        /// <returns>
        /// Indica si el miembro de datos tiene la caché de datos.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            // Returns whatever the data host reports for this object and member name.
            return this.DataHost.IsCached(this, MemberName);
        }
        
        /// <summary>
        /// Prepara los datos que se inicializan en el tiempo de ejecución.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization() {
            // Forwards to BeginInit. The call must be matched by EndInitialization, as
            // InitializeDataBindings does.
            this.BeginInit();
        }
        
        /// <summary>
        /// Closes the initialization bracket that BeginInitialization opened, by calling EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization() {
            this.EndInit();
        }
        
        /// <summary>
        /// Placeholder step in Initialize for host controls; the sheet adds none, so the body is
        /// empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls() {
        }
        
        /// <summary>
        /// Placeholder step in Initialize for components; it is empty, like InitializeControls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents() {
        }
        
        /// <summary>
        /// Obtiene un valor que indica los datos para un miembro necesita rellenarse.
        /// Normalmente se usa si el estado de la aplicación se guarda en el documento.
        /// </summary>
        /// <param name="MemberName">
        /// Nombre del miembro que se comprueba si hay datos necesitan rellenarse.
        /// </param>
        /// <returns>
        /// True se presenta si los datos para el miembro necesita rellenarse; de lo contrario False.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            // Asks the data host whether the named member still needs filling. Like the other
            // caching helpers, it needs a non-null DataHost.
            return this.DataHost.NeedsFill(this, MemberName);
        }
    }
}
