/*
 * Fills an eleven-row table on this worksheet with fixed numbers and scaled formulas each time the
 * sheet starts up, then protects it. The startup handler unprotects the sheet and writes the row-1
 * headers. It then writes constants in columns A to E for rows 2 to 12, and formulas in F to AC
 * that scale columns B and D by k/12 for k from 1 to 12, before protecting the sheet again. The
 * remaining members hook that handler into the host's initialization sequence: Initialize
 * registers the instance in Globals, FinishInitialization attaches Startup and Shutdown before
 * raising Startup, and the caching helpers forward to DataHost. Because every startup rewrites the
 * same cells, hand edits to them are replaced on the next load.
 */
#pragma warning disable 1591

namespace BRARODOR {
    
    
    /// <summary>
    /// PIA Document Customizer generated code. Do not modify.
    /// </summary>
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(17)]
    public sealed class Hoja9 : Microsoft.Office.Tools.Excel.WorksheetBase {
        /// <summary>
        /// Holds Type.Missing, assigned in the constructor before any handler runs. It is passed
        /// wherever an optional COM argument should take Excel's default, in every Range lookup
        /// here and in the Protect call.
        /// </summary>
        private object missing;
        
        /// <summary>
        /// Runs when the host raises Startup, through the subscription made in InternalStartup. It
        /// rewrites the whole table on every load rather than checking what is already there, so
        /// the literal values below are the single place the table's contents are defined.
        /// </summary>
        private void Hoja9_Startup(object sender, System.EventArgs e) {
            // Unprotecting must come before any cell write, because Excel rejects changes to
            // locked cells on a protected sheet. The password literal must match the one passed to
            // Protect at the end of this method.
            this.Unprotect("SHEET_PASSWORD");
            ((Microsoft.Office.Interop.Excel._Worksheet)(this.Application.Sheets["T1"])).Range["F2:AC12", missing].NumberFormat = "#,###.00";
            // Sets a width of 14 on the whole columns B through AC, so the widest formatted values
            // such as 12,000,000.00 fit. Column A keeps its existing width.
            this.get_Range("B:AC", missing).ColumnWidth = 14;
            // Styles the 29 header cells A1:AC1 as a band: centered here, then a gray fill and
            // white text on the next two lines.
            this.get_Range("A1:AC1", missing).HorizontalAlignment = Microsoft.Office.Core.XlHAlign.xlHAlignCenter;
            this.Range["A1:AC1", missing].Interior.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbGray;
            this.Range["A1:AC1", missing].Font.Color = Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;
            // A1 heads column A, which holds the row numbers 1 to 11 written below.
            this.Range["A1", missing].Value = "2024";
            // B1 to E1 name the four constant columns filled for rows 2 to 12: lower bound, upper
            // bound, fixed amount and percentage, using the names exactly as written.
            this.Range["B1", missing].Value = "LIMITE INF";
            this.Range["C1", missing].Value = "LIMITE SUP";
            this.Range["D1", missing].Value = "CUOTA FIJA";
            this.Range["E1", missing].Value = "% EXCEDENTE";
            // F1 to AC1 label twelve column pairs with suffixes 1 to 12. Pair k holds column B and
            // column D multiplied by k/12, so a header suffix always matches the multiplier in the
            // formulas of the same column.
            this.Range["F1", missing].Value = "LIMITE INF1";
            this.Range["G1", missing].Value = "CUOTA FIJA1";
            this.Range["H1", missing].Value = "LIMITE INF2";
            this.Range["I1", missing].Value = "CUOTA FIJA2";
            this.Range["J1", missing].Value = "LIMITE INF3";
            this.Range["K1", missing].Value = "CUOTA FIJA3";
            this.Range["L1", missing].Value = "LIMITE INF4";
            this.Range["M1", missing].Value = "CUOTA FIJA4";
            this.Range["N1", missing].Value = "LIMITE INF5";
            this.Range["O1", missing].Value = "CUOTA FIJA5";
            this.Range["P1", missing].Value = "LIMITE INF6";
            this.Range["Q1", missing].Value = "CUOTA FIJA6";
            this.Range["R1", missing].Value = "LIMITE INF7";
            this.Range["S1", missing].Value = "CUOTA FIJA7";
            this.Range["T1", missing].Value = "LIMITE INF8";
            this.Range["U1", missing].Value = "CUOTA FIJA8";
            this.Range["V1", missing].Value = "LIMITE INF9";
            this.Range["W1", missing].Value = "CUOTA FIJA9";
            this.Range["X1", missing].Value = "LIMITE INF10";
            this.Range["Y1", missing].Value = "CUOTA FIJA10";
            this.Range["Z1", missing].Value = "LIMITE INF11";
            this.Range["AA1", missing].Value = "CUOTA FIJA11";
            this.Range["AB1", missing].Value = "LIMITE INF12";
            this.Range["AC1", missing].Value = "CUOTA FIJA12";
            // Numbers the eleven data rows 1 to 11 in rows 2 to 12. Every format range and formula
            // list in this method spans exactly rows 2 to 12, so adding a row means extending all
            // of them.
            this.Range["A2", missing].Value = 1;
            this.Range["A3", missing].Value = 2;
            this.Range["A4", missing].Value = 3;
            this.Range["A5", missing].Value = 4;
            this.Range["A6", missing].Value = 5;
            this.Range["A7", missing].Value = 6;
            this.Range["A8", missing].Value = 7;
            this.Range["A9", missing].Value = 8;
            this.Range["A10", missing].Value = 9;
            this.Range["A11", missing].Value = 10;
            this.Range["A12", missing].Value = 11;
            // Lower bounds rise row by row. Each one is exactly 0.01 above the previous row's
            // upper bound in column C; for example, C2 is 8952.49 and B3 is 8952.5. The rows
            // therefore cover 0.01 to 12,000,000 with no overlap, and changing one bound means
            // changing its neighbour in the other column too.
            this.Range["B2", missing].Value = 0.01;
            this.Range["B3", missing].Value = 8952.5;
            this.Range["B4", missing].Value = 75984.56;
            this.Range["B5", missing].Value = 133536.08;
            this.Range["B6", missing].Value = 155229.81;
            this.Range["B7", missing].Value = 185852.58;
            this.Range["B8", missing].Value = 374837.89;
            this.Range["B9", missing].Value = 590796d;
            this.Range["B10", missing].Value = 1127926.85;
            this.Range["B11", missing].Value = 1503902.47;
            this.Range["B12", missing].Value = 4511707.38;
            // "#,###.00" adds thousands separators and two decimals. With no 0 before the decimal
            // point, B2's 0.01 displays as ".01" and D2's 0 as ".00".
            this.get_Range("B2:B12", missing).NumberFormat = "#,###.00";
            // Upper bounds: each sits 0.01 below the next row's lower bound. For example, C8 is
            // 590795.99 and B9 is 590796.
            this.Range["C2", missing].Value = 8952.49;
            this.Range["C3", missing].Value = 75984.55;
            this.Range["C4", missing].Value = 133536.07;
            this.Range["C5", missing].Value = 155229.8;
            this.Range["C6", missing].Value = 185852.57;
            this.Range["C7", missing].Value = 374837.88;
            this.Range["C8", missing].Value = 590795.99;
            this.Range["C9", missing].Value = 1127926.84;
            this.Range["C10", missing].Value = 1503902.46;
            this.Range["C11", missing].Value = 4511707.37;
            // C12 closes the last row at 12,000,000, which displays as 12,000,000.00 under the
            // format applied next.
            this.Range["C12", missing].Value = 12000000d;
            this.get_Range("C2:C12", missing).NumberFormat = "#,###.00";
            // Fixed amounts rise with each row from 0 in row 2 up to 1414947.85 in row 12. Columns
            // G, I, and so on up to AA, as well as AC, derive from these values.
            this.Range["D2", missing].Value = 0;
            this.Range["D3", missing].Value = 171.88;
            this.Range["D4", missing].Value = 4461.94;
            this.Range["D5", missing].Value = 10723.55;
            this.Range["D6", missing].Value = 14194.54;
            this.Range["D7", missing].Value = 19682.13;
            this.Range["D8", missing].Value = 60049.4;
            this.Range["D9", missing].Value = 110842.74;
            this.Range["D10", missing].Value = 271981.99;
            this.Range["D11", missing].Value = 392294.17;
            this.Range["D12", missing].Value = 1414947.85;
            this.get_Range("D2:D12", missing).NumberFormat = "#,###.00";
            // Percentages are stored as plain numbers, for example 1.92 rather than 0.0192. They
            // are formatted below as "###.00" with no percent style, so 16 displays as "16.00".
            this.Range["E2", missing].Value = 1.92;
            this.Range["E3", missing].Value = 6.4;
            this.Range["E4", missing].Value = 10.88;
            this.Range["E5", missing].Value = 16d;
            this.Range["E6", missing].Value = 17.92;
            this.Range["E7", missing].Value = 21.36;
            this.Range["E8", missing].Value = 23.52;
            this.Range["E9", missing].Value = 30d;
            this.Range["E10", missing].Value = 32d;
            this.Range["E11", missing].Value = 34d;
            this.Range["E12", missing].Value = 35d;
            // "###.00" has no thousands separator and no leading zero. Every value in E2:E12 is at
            // least 1.92, so each one shows an integer part.
            this.get_Range("E2:E12", missing).NumberFormat = "###.00";
            // Column F is B/12 times 1. For example, F3 = 8952.5/12 ≈ 746.04. The formulas use
            // relative references, so they recompute whenever B changes. FormulaLocal parses the
            // text in the user's locale. These formulas use only cell references, operators,
            // parentheses and integer literals, so they read the same in any locale. Adding a
            // function name or a decimal literal would require the local spelling and separators.
            this.Range["F2", missing].FormulaLocal = "=(B2/12)*1";
            this.Range["F3", missing].FormulaLocal = "=(B3/12)*1";
            this.Range["F4", missing].FormulaLocal = "=(B4/12)*1";
            this.Range["F5", missing].FormulaLocal = "=(B5/12)*1";
            this.Range["F6", missing].FormulaLocal = "=(B6/12)*1";
            this.Range["F7", missing].FormulaLocal = "=(B7/12)*1";
            this.Range["F8", missing].FormulaLocal = "=(B8/12)*1";
            this.Range["F9", missing].FormulaLocal = "=(B9/12)*1";
            this.Range["F10", missing].FormulaLocal = "=(B10/12)*1";
            this.Range["F11", missing].FormulaLocal = "=(B11/12)*1";
            this.Range["F12", missing].FormulaLocal = "=(B12/12)*1";
            // Column G is D/12 times 1. For example, G4 = 4461.94/12 ≈ 371.83. From here on, the
            // B-based column of pair k sits at F plus 2(k−1) and the D-based column sits
            // immediately to its right.
            this.Range["G2", missing].FormulaLocal = "=(D2/12)*1";
            this.Range["G3", missing].FormulaLocal = "=(D3/12)*1";
            this.Range["G4", missing].FormulaLocal = "=(D4/12)*1";
            this.Range["G5", missing].FormulaLocal = "=(D5/12)*1";
            this.Range["G6", missing].FormulaLocal = "=(D6/12)*1";
            this.Range["G7", missing].FormulaLocal = "=(D7/12)*1";
            this.Range["G8", missing].FormulaLocal = "=(D8/12)*1";
            this.Range["G9", missing].FormulaLocal = "=(D9/12)*1";
            this.Range["G10", missing].FormulaLocal = "=(D10/12)*1";
            this.Range["G11", missing].FormulaLocal = "=(D11/12)*1";
            this.Range["G12", missing].FormulaLocal = "=(D12/12)*1";
            // Pair 2 (H and I) doubles the monthly share. For example, H3 = 8952.5/12*2 ≈ 1492.08.
            this.Range["H2", missing].FormulaLocal = "=(B2/12)*2";
            this.Range["H3", missing].FormulaLocal = "=(B3/12)*2";
            this.Range["H4", missing].FormulaLocal = "=(B4/12)*2";
            this.Range["H5", missing].FormulaLocal = "=(B5/12)*2";
            this.Range["H6", missing].FormulaLocal = "=(B6/12)*2";
            this.Range["H7", missing].FormulaLocal = "=(B7/12)*2";
            this.Range["H8", missing].FormulaLocal = "=(B8/12)*2";
            this.Range["H9", missing].FormulaLocal = "=(B9/12)*2";
            this.Range["H10", missing].FormulaLocal = "=(B10/12)*2";
            this.Range["H11", missing].FormulaLocal = "=(B11/12)*2";
            this.Range["H12", missing].FormulaLocal = "=(B12/12)*2";
            this.Range["I2", missing].FormulaLocal = "=(D2/12)*2";
            this.Range["I3", missing].FormulaLocal = "=(D3/12)*2";
            this.Range["I4", missing].FormulaLocal = "=(D4/12)*2";
            this.Range["I5", missing].FormulaLocal = "=(D5/12)*2";
            this.Range["I6", missing].FormulaLocal = "=(D6/12)*2";
            this.Range["I7", missing].FormulaLocal = "=(D7/12)*2";
            this.Range["I8", missing].FormulaLocal = "=(D8/12)*2";
            this.Range["I9", missing].FormulaLocal = "=(D9/12)*2";
            this.Range["I10", missing].FormulaLocal = "=(D10/12)*2";
            this.Range["I11", missing].FormulaLocal = "=(D11/12)*2";
            this.Range["I12", missing].FormulaLocal = "=(D12/12)*2";
            // Pair 3 (J and K) uses a multiplier of 3. For example, J2 = 0.01/12*3 = 0.0025.
            this.Range["J2", missing].FormulaLocal = "=(B2/12)*3";
            this.Range["J3", missing].FormulaLocal = "=(B3/12)*3";
            this.Range["J4", missing].FormulaLocal = "=(B4/12)*3";
            this.Range["J5", missing].FormulaLocal = "=(B5/12)*3";
            this.Range["J6", missing].FormulaLocal = "=(B6/12)*3";
            this.Range["J7", missing].FormulaLocal = "=(B7/12)*3";
            this.Range["J8", missing].FormulaLocal = "=(B8/12)*3";
            this.Range["J9", missing].FormulaLocal = "=(B9/12)*3";
            this.Range["J10", missing].FormulaLocal = "=(B10/12)*3";
            this.Range["J11", missing].FormulaLocal = "=(B11/12)*3";
            this.Range["J12", missing].FormulaLocal = "=(B12/12)*3";
            // Column K is D/12 times 3, which is one quarter of D. For example, K4 = 4461.94/4 =
            // 1115.485.
            this.Range["K2", missing].FormulaLocal = "=(D2/12)*3";
            this.Range["K3", missing].FormulaLocal = "=(D3/12)*3";
            this.Range["K4", missing].FormulaLocal = "=(D4/12)*3";
            this.Range["K5", missing].FormulaLocal = "=(D5/12)*3";
            this.Range["K6", missing].FormulaLocal = "=(D6/12)*3";
            this.Range["K7", missing].FormulaLocal = "=(D7/12)*3";
            this.Range["K8", missing].FormulaLocal = "=(D8/12)*3";
            this.Range["K9", missing].FormulaLocal = "=(D9/12)*3";
            this.Range["K10", missing].FormulaLocal = "=(D10/12)*3";
            this.Range["K11", missing].FormulaLocal = "=(D11/12)*3";
            this.Range["K12", missing].FormulaLocal = "=(D12/12)*3";
            // Pair 4 (L and M) is one third of B and D. For example, L12 = 4511707.38/12*4 =
            // 1503902.46.
            this.Range["L2", missing].FormulaLocal = "=(B2/12)*4";
            this.Range["L3", missing].FormulaLocal = "=(B3/12)*4";
            this.Range["L4", missing].FormulaLocal = "=(B4/12)*4";
            this.Range["L5", missing].FormulaLocal = "=(B5/12)*4";
            this.Range["L6", missing].FormulaLocal = "=(B6/12)*4";
            this.Range["L7", missing].FormulaLocal = "=(B7/12)*4";
            this.Range["L8", missing].FormulaLocal = "=(B8/12)*4";
            this.Range["L9", missing].FormulaLocal = "=(B9/12)*4";
            this.Range["L10", missing].FormulaLocal = "=(B10/12)*4";
            this.Range["L11", missing].FormulaLocal = "=(B11/12)*4";
            this.Range["L12", missing].FormulaLocal = "=(B12/12)*4";
            // Column M is D/12 times 4. For example, M12 = 1414947.85/3 ≈ 471649.28.
            this.Range["M2", missing].FormulaLocal = "=(D2/12)*4";
            this.Range["M3", missing].FormulaLocal = "=(D3/12)*4";
            this.Range["M4", missing].FormulaLocal = "=(D4/12)*4";
            this.Range["M5", missing].FormulaLocal = "=(D5/12)*4";
            this.Range["M6", missing].FormulaLocal = "=(D6/12)*4";
            this.Range["M7", missing].FormulaLocal = "=(D7/12)*4";
            this.Range["M8", missing].FormulaLocal = "=(D8/12)*4";
            this.Range["M9", missing].FormulaLocal = "=(D9/12)*4";
            this.Range["M10", missing].FormulaLocal = "=(D10/12)*4";
            this.Range["M11", missing].FormulaLocal = "=(D11/12)*4";
            this.Range["M12", missing].FormulaLocal = "=(D12/12)*4";
            // Pair 5 (N and O) uses a multiplier of 5. For example, N5 = 133536.08/12*5 ≈
            // 55640.03.
            this.Range["N2", missing].FormulaLocal = "=(B2/12)*5";
            this.Range["N3", missing].FormulaLocal = "=(B3/12)*5";
            this.Range["N4", missing].FormulaLocal = "=(B4/12)*5";
            this.Range["N5", missing].FormulaLocal = "=(B5/12)*5";
            this.Range["N6", missing].FormulaLocal = "=(B6/12)*5";
            this.Range["N7", missing].FormulaLocal = "=(B7/12)*5";
            this.Range["N8", missing].FormulaLocal = "=(B8/12)*5";
            this.Range["N9", missing].FormulaLocal = "=(B9/12)*5";
            this.Range["N10", missing].FormulaLocal = "=(B10/12)*5";
            this.Range["N11", missing].FormulaLocal = "=(B11/12)*5";
            this.Range["N12", missing].FormulaLocal = "=(B12/12)*5";
            // Column O is D/12 times 5. For example, O3 = 171.88/12*5 ≈ 71.62.
            this.Range["O2", missing].FormulaLocal = "=(D2/12)*5";
            this.Range["O3", missing].FormulaLocal = "=(D3/12)*5";
            this.Range["O4", missing].FormulaLocal = "=(D4/12)*5";
            this.Range["O5", missing].FormulaLocal = "=(D5/12)*5";
            this.Range["O6", missing].FormulaLocal = "=(D6/12)*5";
            this.Range["O7", missing].FormulaLocal = "=(D7/12)*5";
            this.Range["O8", missing].FormulaLocal = "=(D8/12)*5";
            this.Range["O9", missing].FormulaLocal = "=(D9/12)*5";
            this.Range["O10", missing].FormulaLocal = "=(D10/12)*5";
            this.Range["O11", missing].FormulaLocal = "=(D11/12)*5";
            this.Range["O12", missing].FormulaLocal = "=(D12/12)*5";
            // Pair 6 (P and Q) is half of B and D. For example, P9 = 590796/2 = 295398.
            this.Range["P2", missing].FormulaLocal = "=(B2/12)*6";
            this.Range["P3", missing].FormulaLocal = "=(B3/12)*6";
            this.Range["P4", missing].FormulaLocal = "=(B4/12)*6";
            this.Range["P5", missing].FormulaLocal = "=(B5/12)*6";
            this.Range["P6", missing].FormulaLocal = "=(B6/12)*6";
            this.Range["P7", missing].FormulaLocal = "=(B7/12)*6";
            this.Range["P8", missing].FormulaLocal = "=(B8/12)*6";
            this.Range["P9", missing].FormulaLocal = "=(B9/12)*6";
            this.Range["P10", missing].FormulaLocal = "=(B10/12)*6";
            this.Range["P11", missing].FormulaLocal = "=(B11/12)*6";
            this.Range["P12", missing].FormulaLocal = "=(B12/12)*6";
            // Column Q is half of D. For example, Q9 = 110842.74/2 = 55421.37.
            this.Range["Q2", missing].FormulaLocal = "=(D2/12)*6";
            this.Range["Q3", missing].FormulaLocal = "=(D3/12)*6";
            this.Range["Q4", missing].FormulaLocal = "=(D4/12)*6";
            this.Range["Q5", missing].FormulaLocal = "=(D5/12)*6";
            this.Range["Q6", missing].FormulaLocal = "=(D6/12)*6";
            this.Range["Q7", missing].FormulaLocal = "=(D7/12)*6";
            this.Range["Q8", missing].FormulaLocal = "=(D8/12)*6";
            this.Range["Q9", missing].FormulaLocal = "=(D9/12)*6";
            this.Range["Q10", missing].FormulaLocal = "=(D10/12)*6";
            this.Range["Q11", missing].FormulaLocal = "=(D11/12)*6";
            this.Range["Q12", missing].FormulaLocal = "=(D12/12)*6";
            // Pair 7 (R and S) uses a multiplier of 7, following the same layout as the earlier
            // pairs.
            this.Range["R2", missing].FormulaLocal = "=(B2/12)*7";
            this.Range["R3", missing].FormulaLocal = "=(B3/12)*7";
            this.Range["R4", missing].FormulaLocal = "=(B4/12)*7";
            this.Range["R5", missing].FormulaLocal = "=(B5/12)*7";
            this.Range["R6", missing].FormulaLocal = "=(B6/12)*7";
            this.Range["R7", missing].FormulaLocal = "=(B7/12)*7";
            this.Range["R8", missing].FormulaLocal = "=(B8/12)*7";
            this.Range["R9", missing].FormulaLocal = "=(B9/12)*7";
            this.Range["R10", missing].FormulaLocal = "=(B10/12)*7";
            this.Range["R11", missing].FormulaLocal = "=(B11/12)*7";
            this.Range["R12", missing].FormulaLocal = "=(B12/12)*7";
            this.Range["S2", missing].FormulaLocal = "=(D2/12)*7";
            this.Range["S3", missing].FormulaLocal = "=(D3/12)*7";
            this.Range["S4", missing].FormulaLocal = "=(D4/12)*7";
            this.Range["S5", missing].FormulaLocal = "=(D5/12)*7";
            this.Range["S6", missing].FormulaLocal = "=(D6/12)*7";
            this.Range["S7", missing].FormulaLocal = "=(D7/12)*7";
            this.Range["S8", missing].FormulaLocal = "=(D8/12)*7";
            this.Range["S9", missing].FormulaLocal = "=(D9/12)*7";
            this.Range["S10", missing].FormulaLocal = "=(D10/12)*7";
            this.Range["S11", missing].FormulaLocal = "=(D11/12)*7";
            this.Range["S12", missing].FormulaLocal = "=(D12/12)*7";
            // Pair 8 (T and U) is two thirds of B and D. For example, T12 = 4511707.38*2/3 =
            // 3007804.92.
            this.Range["T2", missing].FormulaLocal = "=(B2/12)*8";
            this.Range["T3", missing].FormulaLocal = "=(B3/12)*8";
            this.Range["T4", missing].FormulaLocal = "=(B4/12)*8";
            this.Range["T5", missing].FormulaLocal = "=(B5/12)*8";
            this.Range["T6", missing].FormulaLocal = "=(B6/12)*8";
            this.Range["T7", missing].FormulaLocal = "=(B7/12)*8";
            this.Range["T8", missing].FormulaLocal = "=(B8/12)*8";
            this.Range["T9", missing].FormulaLocal = "=(B9/12)*8";
            this.Range["T10", missing].FormulaLocal = "=(B10/12)*8";
            this.Range["T11", missing].FormulaLocal = "=(B11/12)*8";
            this.Range["T12", missing].FormulaLocal = "=(B12/12)*8";
            this.Range["U2", missing].FormulaLocal = "=(D2/12)*8";
            this.Range["U3", missing].FormulaLocal = "=(D3/12)*8";
            this.Range["U4", missing].FormulaLocal = "=(D4/12)*8";
            this.Range["U5", missing].FormulaLocal = "=(D5/12)*8";
            this.Range["U6", missing].FormulaLocal = "=(D6/12)*8";
            this.Range["U7", missing].FormulaLocal = "=(D7/12)*8";
            this.Range["U8", missing].FormulaLocal = "=(D8/12)*8";
            this.Range["U9", missing].FormulaLocal = "=(D9/12)*8";
            this.Range["U10", missing].FormulaLocal = "=(D10/12)*8";
            this.Range["U11", missing].FormulaLocal = "=(D11/12)*8";
            this.Range["U12", missing].FormulaLocal = "=(D12/12)*8";
            // Pair 9 (V and W) is three quarters of B and D. For example, V9 = 590796*0.75 =
            // 443097.
            this.Range["V2", missing].FormulaLocal = "=(B2/12)*9";
            this.Range["V3", missing].FormulaLocal = "=(B3/12)*9";
            this.Range["V4", missing].FormulaLocal = "=(B4/12)*9";
            this.Range["V5", missing].FormulaLocal = "=(B5/12)*9";
            this.Range["V6", missing].FormulaLocal = "=(B6/12)*9";
            this.Range["V7", missing].FormulaLocal = "=(B7/12)*9";
            this.Range["V8", missing].FormulaLocal = "=(B8/12)*9";
            this.Range["V9", missing].FormulaLocal = "=(B9/12)*9";
            this.Range["V10", missing].FormulaLocal = "=(B10/12)*9";
            this.Range["V11", missing].FormulaLocal = "=(B11/12)*9";
            this.Range["V12", missing].FormulaLocal = "=(B12/12)*9";
            this.Range["W2", missing].FormulaLocal = "=(D2/12)*9";
            this.Range["W3", missing].FormulaLocal = "=(D3/12)*9";
            this.Range["W4", missing].FormulaLocal = "=(D4/12)*9";
            this.Range["W5", missing].FormulaLocal = "=(D5/12)*9";
            this.Range["W6", missing].FormulaLocal = "=(D6/12)*9";
            this.Range["W7", missing].FormulaLocal = "=(D7/12)*9";
            this.Range["W8", missing].FormulaLocal = "=(D8/12)*9";
            this.Range["W9", missing].FormulaLocal = "=(D9/12)*9";
            this.Range["W10", missing].FormulaLocal = "=(D10/12)*9";
            this.Range["W11", missing].FormulaLocal = "=(D11/12)*9";
            this.Range["W12", missing].FormulaLocal = "=(D12/12)*9";
            // Pair 10 (X and Y) uses a multiplier of 10, following the same layout as the earlier
            // pairs.
            this.Range["X2", missing].FormulaLocal = "=(B2/12)*10";
            this.Range["X3", missing].FormulaLocal = "=(B3/12)*10";
            this.Range["X4", missing].FormulaLocal = "=(B4/12)*10";
            this.Range["X5", missing].FormulaLocal = "=(B5/12)*10";
            this.Range["X6", missing].FormulaLocal = "=(B6/12)*10";
            this.Range["X7", missing].FormulaLocal = "=(B7/12)*10";
            this.Range["X8", missing].FormulaLocal = "=(B8/12)*10";
            this.Range["X9", missing].FormulaLocal = "=(B9/12)*10";
            this.Range["X10", missing].FormulaLocal = "=(B10/12)*10";
            this.Range["X11", missing].FormulaLocal = "=(B11/12)*10";
            this.Range["X12", missing].FormulaLocal = "=(B12/12)*10";
            this.Range["Y2", missing].FormulaLocal = "=(D2/12)*10";
            this.Range["Y3", missing].FormulaLocal = "=(D3/12)*10";
            this.Range["Y4", missing].FormulaLocal = "=(D4/12)*10";
            this.Range["Y5", missing].FormulaLocal = "=(D5/12)*10";
            this.Range["Y6", missing].FormulaLocal = "=(D6/12)*10";
            this.Range["Y7", missing].FormulaLocal = "=(D7/12)*10";
            this.Range["Y8", missing].FormulaLocal = "=(D8/12)*10";
            this.Range["Y9", missing].FormulaLocal = "=(D9/12)*10";
            this.Range["Y10", missing].FormulaLocal = "=(D10/12)*10";
            this.Range["Y11", missing].FormulaLocal = "=(D11/12)*10";
            this.Range["Y12", missing].FormulaLocal = "=(D12/12)*10";
            // Pair 11 (Z and AA) uses a multiplier of 11. This is the last pair that divides by
            // 12.
            this.Range["Z2", missing].FormulaLocal = "=(B2/12)*11";
            this.Range["Z3", missing].FormulaLocal = "=(B3/12)*11";
            this.Range["Z4", missing].FormulaLocal = "=(B4/12)*11";
            this.Range["Z5", missing].FormulaLocal = "=(B5/12)*11";
            this.Range["Z6", missing].FormulaLocal = "=(B6/12)*11";
            this.Range["Z7", missing].FormulaLocal = "=(B7/12)*11";
            this.Range["Z8", missing].FormulaLocal = "=(B8/12)*11";
            this.Range["Z9", missing].FormulaLocal = "=(B9/12)*11";
            this.Range["Z10", missing].FormulaLocal = "=(B10/12)*11";
            this.Range["Z11", missing].FormulaLocal = "=(B11/12)*11";
            this.Range["Z12", missing].FormulaLocal = "=(B12/12)*11";
            this.Range["AA2", missing].FormulaLocal = "=(D2/12)*11";
            this.Range["AA3", missing].FormulaLocal = "=(D3/12)*11";
            this.Range["AA4", missing].FormulaLocal = "=(D4/12)*11";
            this.Range["AA5", missing].FormulaLocal = "=(D5/12)*11";
            this.Range["AA6", missing].FormulaLocal = "=(D6/12)*11";
            this.Range["AA7", missing].FormulaLocal = "=(D7/12)*11";
            this.Range["AA8", missing].FormulaLocal = "=(D8/12)*11";
            this.Range["AA9", missing].FormulaLocal = "=(D9/12)*11";
            this.Range["AA10", missing].FormulaLocal = "=(D10/12)*11";
            this.Range["AA11", missing].FormulaLocal = "=(D11/12)*11";
            this.Range["AA12", missing].FormulaLocal = "=(D12/12)*11";
            // Pair 12 copies B directly instead of computing B/12*12. The result equals column B,
            // and the division and multiplication are skipped.
            this.Range["AB2", missing].FormulaLocal = "=(B2)";
            this.Range["AB3", missing].FormulaLocal = "=(B3)";
            this.Range["AB4", missing].FormulaLocal = "=(B4)";
            this.Range["AB5", missing].FormulaLocal = "=(B5)";
            this.Range["AB6", missing].FormulaLocal = "=(B6)";
            this.Range["AB7", missing].FormulaLocal = "=(B7)";
            this.Range["AB8", missing].FormulaLocal = "=(B8)";
            this.Range["AB9", missing].FormulaLocal = "=(B9)";
            this.Range["AB10", missing].FormulaLocal = "=(B10)";
            this.Range["AB11", missing].FormulaLocal = "=(B11)";
            this.Range["AB12", missing].FormulaLocal = "=(B12)";
            // Column AC copies D unchanged, closing the twelfth pair next to AB.
            this.Range["AC2", missing].FormulaLocal = "=(D2)";
            this.Range["AC3", missing].FormulaLocal = "=(D3)";
            this.Range["AC4", missing].FormulaLocal = "=(D4)";
            this.Range["AC5", missing].FormulaLocal = "=(D5)";
            this.Range["AC6", missing].FormulaLocal = "=(D6)";
            this.Range["AC7", missing].FormulaLocal = "=(D7)";
            this.Range["AC8", missing].FormulaLocal = "=(D8)";
            this.Range["AC9", missing].FormulaLocal = "=(D9)";
            this.Range["AC10", missing].FormulaLocal = "=(D10)";
            this.Range["AC11", missing].FormulaLocal = "=(D11)";
            this.Range["AC12", missing].FormulaLocal = "=(D12)";
            // Re-protects the sheet with the same password used by Unprotect. The remaining
            // fifteen arguments are Type.Missing, so each protection option takes Excel's default.
            // If any earlier call throws, execution never reaches this line and the sheet remains
            // unprotected.
            this.Protect("SHEET_PASSWORD", missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
        }
        
        /// <summary>
        /// Attached alongside Startup but has an empty body, so on shutdown the sheet is left in
        /// the state Startup produced.
        /// </summary>
        private void Hoja9_Shutdown(object sender, System.EventArgs e) {
        }
        
        #region VSTO Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup() {
            // Startup must be subscribed before OnStartup raises the event in
            // FinishInitialization; otherwise Hoja9_Startup never runs. Calling this method twice
            // would subscribe each handler twice.
            this.Startup += new System.EventHandler(Hoja9_Startup);
            this.Shutdown += new System.EventHandler(Hoja9_Shutdown);
        }
        
        #endregion
        
        #region Designer Support Code
        
        /// <summary>
        /// Allows PIA code to create a new instance of this sheet which is bound to the given
        /// Excel sheet. This is used for inserted worksheets, which already have an underlying
        /// sheet created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja9(Microsoft.Office.Tools.Excel.Factory factory, System.IServiceProvider serviceProvider) : 
                base(factory, serviceProvider, "Hoja9", "Hoja9")
        {
            // Stores Type.Missing in the field before any event handler can use it in a Range or
            // Protect call.
            this.missing = global::System.Type.Missing;
        }
        
        /// <summary>
        /// Required for Designer support - this method cannot be changed by the user.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize() {
            // Base initialization runs first, so the sheet is bound to its host before it is
            // published or data is filled.
            base.Initialize();
            // Publishes this instance through Globals so that other code can reach the sheet; this
            // happens before the cached data and the controls are set up.
            global::BRARODOR.Globals.Hoja9 = this;
            // Turns on visual styles for any Windows Forms controls drawn in this process.
            global::System.Windows.Forms.Application.EnableVisualStyles();
            // Loads cached data before controls, components and data are set up. The last three
            // methods have empty bodies here, so this call is the only one of the four that does
            // any work.
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization() {
            // The order matters: InternalStartup attaches the handlers, and only then does
            // OnStartup raise Startup so that Hoja9_Startup runs.
            this.InternalStartup();
            this.OnStartup();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings() {
            // Wraps BindToData in BeginInit and EndInit. BindToData has an empty body, so the pair
            // currently brackets no work.
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData() {
            // With no DataHost, there is no cache to read, so the method returns without doing
            // anything.
            if ((this.DataHost == null)) {
                return;
            }
            // Fills cached members into this sheet only once the host reports that its cache is
            // initialized; otherwise nothing is filled.
            if (this.DataHost.IsCacheInitialized) {
                this.DataHost.FillCachedData(this);
            }
        }

        /// <summary>
        /// Empty body; called last from Initialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData() {
        }

        /// <summary>
        /// Empty body; called between BeginInit and EndInit in InitializeDataBindings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }

        /// <summary>
        /// Forwards MemberName to DataHost with this sheet as the owner. Unlike
        /// InitializeCachedData, it does not check for null, so DataHost must already be set when
        /// it is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            this.DataHost.StartCaching(this, MemberName);
        }
        
        /// <summary>
        /// Mirror of StartCaching; it has the same requirement that DataHost is non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        /// <summary>
        /// Returns DataHost's answer for the given member name on this sheet; DataHost must be
        /// non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
        }
        
        /// <summary>
        /// Opens the initialization bracket that EndInitialization closes; the two calls must stay
        /// paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization() {
            this.BeginInit();
        }
        
        /// <summary>
        /// Closes the bracket that BeginInitialization opened in InitializeDataBindings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization() {
            this.EndInit();
        }
        
        /// <summary>
        /// Empty body; called from Initialize after the cached data has been filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls() {
        }

        /// <summary>
        /// Empty body; called from Initialize after InitializeControls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents() {
        }

        /// <summary>
        /// Asks DataHost whether the given member of this sheet still needs filling. It has no null
        /// check, so DataHost must be set first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        #endregion
    }
}

#pragma warning restore 1591
