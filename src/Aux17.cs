/*
 * Writes Spanish-language Excel formulas into columns C to N of the RSC sheet, one public method
 * per column. The k-th of these twelve columns sums the CFDIE, CFDIR and DYP rows whose key column
 * (M, or B in DYP) holds the text k. In CFDIE and CFDIR it also requires column F to equal "I".
 * Every method writes through the one sheet reference taken when an Aux17 is built, and bounds its
 * CFDIE and CFDIR ranges by the shared static nReg as it stands at call time. Running totals in
 * rows 9, 16 and 30 sum from column C, so they are complete only once every earlier column has
 * been filled.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Excel = Microsoft.Office.Interop.Excel;

using System;
using Microsoft.Office.Tools.Excel;
namespace BRARODOR
{
    class Aux17
    {
        /// <summary>
        /// Resolved once, by the field initializer, when an Aux17 is constructed.
        /// Application.Sheets reads the workbook that is active at that moment, so the RSC sheet
        /// found is the one in that workbook. Every method writes through this single reference.
        /// </summary>
        readonly Excel.Worksheet h17 = Globals.ThisWorkbook.Application.Sheets["RSC"];
        /// <summary>
        /// Last row included in every CFDIE and CFDIR range. It is public, static and mutable, and
        /// each method concatenates its current value into the formula text, so a change affects
        /// only formulas written afterwards. With 5000 a range reads CFDIE!$O$2:$O$5000, or $O5000
        /// where the row end is not anchored, and rows after 5000 are not summed. The DYP ranges
        /// are fixed at rows 5 to 27 and do not use it.
        /// </summary>
        public static int nReg = 5000;
        /// <summary>
        /// Fills column C, the first of the twelve, with key "1" and helper row 2 of AF/AG. Unlike
        /// later columns, its running totals in rows 9, 16 and 30 just repeat its own rows 8, 15
        /// and 29, because there is no earlier column to add.
        /// </summary>
        public void CC()
        {
            // SUMAR.SI.CONJUNTO is the Spanish name of SUMIFS and SI.ERROR that of IFERROR. This
            // sums CFDIE column O over rows 2 to nReg where M is "1" and F is "I", and shows 0 if
            // the formula errors. FormulaLocal makes Excel parse the text in its own user
            // language, so these function names depend on Excel running in Spanish.
            h17.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg.ToString() + ",CFDIE!$M$2:$M$" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F$" + nReg.ToString() + ",\"I\"),0)";
            // Combines the CFDIE sum with the two shaded cells below it: C5=1000, C6=200 and C7=50
            // give 850. Rows 6 and 7 receive no formula here and are highlighted at the end of the
            // method.
            h17.Range["C8"].FormulaLocal = "=C5-C6+C7";
            // Running total of row 8. For column C it has only itself to add, while later columns
            // use SUMA (SUM) starting at C8.
            h17.Range["C9"].FormulaLocal = "=C8";
            // BUSCARV is VLOOKUP, and VERDADERO (TRUE) asks for an approximate match. It takes the
            // last AC2:AE6 row whose AC value is not above AB2 and returns that row's AE value. An
            // AB2 below AC2 gives #N/A, which SI.ERROR turns into 0. The match only holds if
            // AC2:AC6 is sorted ascending. Each column uses its own helper row, from C on row 2 to
            // N on row 13.
            h17.Range["AF2"].FormulaLocal = "=SI.ERROR(BUSCARV(AB2,AC2:AE6,3,VERDADERO),0)";
            // Treats AF2 as a percentage of AB2: AB2=40000 and AF2=10 give 4000. A lookup that
            // fell back to 0 makes this 0 as well.
            h17.Range["AG2"].FormulaLocal = "=(AB2*AF2)/100";
            // Rows 10 and 11 mirror the helper cells, so the looked-up percentage and the amount
            // computed from AB2 appear inside the column's own layout.
            h17.Range["C10"].FormulaLocal = "=AF2";
            h17.Range["C11"].FormulaLocal = "=AG2";
            // Uses the same key and F filter as row 5 but sums CFDIE column Q. Row 13 subtracts
            // this from the helper amount in row 11.
            h17.Range["C12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg.ToString() + ",CFDIE!$M$2:$M$" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F$" + nReg.ToString() + ",\"I\"),0)";
            // SI is IF, so the difference row 11 minus row 12 is floored at 0. With C11=4000,
            // C12=4500 gives 0 rather than -500, while C12=1500 gives 2500.
            h17.Range["C13"].FormulaLocal = "=SI(C11-C12<0,0,C11-C12)";
            // DYP uses a fixed range, rows 5 to 27, keyed on column B with no F filter. Its column
            // G for key "1" is subtracted in row 15.
            h17.Range["C14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"1\"),0)";
            // Unlike row 13 this is not floored, so it can go negative when the DYP G amount
            // exceeds the clamped value: C13=0 and C14=300 give -300.
            h17.Range["C15"].FormulaLocal = "=C13-C14";
            // Running total of row 15, which again covers only this column for C.
            h17.Range["C16"].FormulaLocal = "=C15";
            // Rows 19 to 22 sum CFDIE columns W, V, U and T under the same key and F filter. They
            // stand on their own, and the chain that feeds rows 27 to 30 starts at row 23.
            h17.Range["C19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg.ToString() + ",CFDIE!$M$2:$M$" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F$" + nReg.ToString() + ",\"I\"),0)";
            // From here on in this method the row end is written without $ (…$V5000 rather than
            // $V$5000). Both forms stop at row nReg; they only behave differently if the formula
            // is copied to another cell.
            h17.Range["C20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["C21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["C22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Net CFDIR column P: the rows with F="I" minus the rows with F="E", both for key "1".
            // A single SI.ERROR wraps the whole difference, so an error in either half turns the
            // cell into 0. For example, 900 under "I" and 300 under "E" give 600.
            h17.Range["C24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            // CFDIE column R under the usual key and "I" filter, subtracted in row 27.
            h17.Range["C25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"1\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Row 26 is a shaded cell with no formula. C23=5000, C24=600, C25=400 and C26=0 give
            // 4000.
            h17.Range["C27"].FormulaLocal = "=C23-C24-C25-C26";
            // DYP column J for key "1" over rows 5 to 27, taken away from row 27 in row 29.
            h17.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"1\"),0)";
            h17.Range["C29"].FormulaLocal = "=C27-C28";
            // Running total of row 29, equal to C29 in the first column.
            h17.Range["C30"].FormulaLocal = "=C29";
            // Rows 6, 7 and 26 are the only cells read by this column's formulas that the method
            // leaves without a formula, and the light green fill marks them. The address string
            // joins two areas with a comma, which Range accepts as a union.
            h17.Range["C6:C7,C26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            // Sets black text on the green fill; the font colour is set separately because
            // Interior only controls the fill.
            h17.Range["C6:C7,C26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column D with key "2" and helper row 3. From this column on, rows 9, 16 and 30 use
        /// SUMA from column C. If CC has not run, C8 is empty and counts as 0, so D9 then reflects
        /// only column D.
        /// </summary>
        public void CD()
        {
            // Same CFDIE column O sum as C5, with key "2" instead of "1"; the row end is written
            // without $.
            h17.Range["D5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["D8"].FormulaLocal = "=D5-D6+D7";
            // With C8=850 and D8=1200 this gives 2050, the total of row 8 so far.
            h17.Range["D9"].FormulaLocal = "=SUMA(C8:D8)";
            // Helper row 3 serves column D. The lookup table AC2:AE6 is written with relative
            // references, but each cell gets its own literal text, so every column reads the same
            // five rows.
            h17.Range["AF3"].FormulaLocal = "=SI.ERROR(BUSCARV(AB3,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG3"].FormulaLocal = "=(AB3*AF3)/100";
            h17.Range["D10"].FormulaLocal = "=AF3";
            h17.Range["D11"].FormulaLocal = "=AG3";
            h17.Range["D12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Floors at 0 in the same way as row 13 of column C, before the DYP G amount is
            // removed in row 15.
            h17.Range["D13"].FormulaLocal = "=SI(D11-D12<0,0,D11-D12)";
            h17.Range["D14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"2\"),0)";
            h17.Range["D15"].FormulaLocal = "=D13-D14";
            // Running total of row 15 over columns C and D.
            h17.Range["D16"].FormulaLocal = "=SUMA(C15:D15)";
            h17.Range["D19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["D20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["D21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["D22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["D23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Key "2" appears in both halves of the CFDIR difference, so "I" and "E" rows of the
            // same key offset each other.
            h17.Range["D24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["D25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"2\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["D27"].FormulaLocal = "=D23-D24-D25-D26";
            h17.Range["D28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"2\"),0)";
            h17.Range["D29"].FormulaLocal = "=D27-D28";
            // Cumulative row 29, equal to C29 plus D29.
            h17.Range["D30"].FormulaLocal = "=SUMA(C29:D29)";
            // Shades D6, D7 and D26, the cells in this column left without formulas.
            h17.Range["D6:D7,D26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["D6:D7,D26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column E with key "3" and helper row 4. The running totals now span C to E, for
        /// example E9 = C8 + D8 + E8.
        /// </summary>
        public void CE()
        {
            h17.Range["E5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["E8"].FormulaLocal = "=E5-E6+E7";
            h17.Range["E9"].FormulaLocal = "=SUMA(C8:E8)";
            // AF4 looks up AB4. With AB4=25000 and the last table row not above it holding
            // AC=20000 and AE=15, AF4 is 15 and AG4 becomes 3750.
            h17.Range["AF4"].FormulaLocal = "=SI.ERROR(BUSCARV(AB4,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG4"].FormulaLocal = "=(AB4*AF4)/100";
            h17.Range["E10"].FormulaLocal = "=AF4";
            h17.Range["E11"].FormulaLocal = "=AG4";
            h17.Range["E12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamped at 0 for column E, so a CFDIE Q sum larger than the helper amount yields 0
            // here.
            h17.Range["E13"].FormulaLocal = "=SI(E11-E12<0,0,E11-E12)";
            h17.Range["E14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"3\"),0)";
            h17.Range["E15"].FormulaLocal = "=E13-E14";
            // The row 15 total spans C to E. Negative row 15 values from earlier columns reduce
            // it, since only row 13 is floored.
            h17.Range["E16"].FormulaLocal = "=SUMA(C15:E15)";
            h17.Range["E19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["E20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["E21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["E22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["E23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "3": the "I" rows minus the "E" rows of column P, with both SUMIFS
            // bounded by nReg.
            h17.Range["E24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["E25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"3\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["E27"].FormulaLocal = "=E23-E24-E25-E26";
            h17.Range["E28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"3\"),0)";
            h17.Range["E29"].FormulaLocal = "=E27-E28";
            // Sums row 29 across C to E, so an empty earlier cell adds 0.
            h17.Range["E30"].FormulaLocal = "=SUMA(C29:E29)";
            h17.Range["E6:E7,E26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["E6:E7,E26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column F with key "4" and helper row 5; its totals span C to F.
        /// </summary>
        public void CF()
        {
            h17.Range["F5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["F8"].FormulaLocal = "=F5-F6+F7";
            h17.Range["F9"].FormulaLocal = "=SUMA(C8:F8)";
            // AF5 sits beside the table's own rows, but only columns AF and AG are written, so the
            // AC:AE table and the AB inputs are left as they are.
            h17.Range["AF5"].FormulaLocal = "=SI.ERROR(BUSCARV(AB5,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG5"].FormulaLocal = "=(AB5*AF5)/100";
            h17.Range["F10"].FormulaLocal = "=AF5";
            h17.Range["F11"].FormulaLocal = "=AG5";
            h17.Range["F12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamped difference for column F: F11=2000 and F12=2000 give exactly 0, the same as
            // any negative result.
            h17.Range["F13"].FormulaLocal = "=SI(F11-F12<0,0,F11-F12)";
            h17.Range["F14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"4\"),0)";
            h17.Range["F15"].FormulaLocal = "=F13-F14";
            h17.Range["F16"].FormulaLocal = "=SUMA(C15:F15)";
            h17.Range["F19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["F20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["F21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["F22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["F23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Both SUMIFS in this cell use key "4"; the subtraction happens inside the single
            // SI.ERROR.
            h17.Range["F24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["F25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"4\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["F27"].FormulaLocal = "=F23-F24-F25-F26";
            h17.Range["F28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"4\"),0)";
            h17.Range["F29"].FormulaLocal = "=F27-F28";
            // Running total of row 29 across C to F.
            h17.Range["F30"].FormulaLocal = "=SUMA(C29:F29)";
            h17.Range["F6:F7,F26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["F6:F7,F26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column G with key "5" and helper row 6, the last helper row that lies alongside
        /// the AC2:AE6 table rows. Totals span C to G.
        /// </summary>
        public void CG()
        {
            h17.Range["G5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G8"].FormulaLocal = "=G5-G6+G7";
            h17.Range["G9"].FormulaLocal = "=SUMA(C8:G8)";
            // Reads AB6 and writes AF6 and AG6, which are separate from AE6, the last cell of the
            // lookup table.
            h17.Range["AF6"].FormulaLocal = "=SI.ERROR(BUSCARV(AB6,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG6"].FormulaLocal = "=(AB6*AF6)/100";
            h17.Range["G10"].FormulaLocal = "=AF6";
            h17.Range["G11"].FormulaLocal = "=AG6";
            h17.Range["G12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G13"].FormulaLocal = "=SI(G11-G12<0,0,G11-G12)";
            h17.Range["G14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"5\"),0)";
            h17.Range["G15"].FormulaLocal = "=G13-G14";
            // Row 15 total across five columns, C to G.
            h17.Range["G16"].FormulaLocal = "=SUMA(C15:G15)";
            h17.Range["G19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Key "5" CFDIR net; with nReg 5000 each half covers rows 2 to 5000.
            h17.Range["G24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["G25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"5\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["G27"].FormulaLocal = "=G23-G24-G25-G26";
            h17.Range["G28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"5\"),0)";
            h17.Range["G29"].FormulaLocal = "=G27-G28";
            h17.Range["G30"].FormulaLocal = "=SUMA(C29:G29)";
            h17.Range["G6:G7,G26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["G6:G7,G26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column H with key "6" and helper row 7, the first helper row below the table's
        /// range. Totals span C to H.
        /// </summary>
        public void CH()
        {
            h17.Range["H5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["H8"].FormulaLocal = "=H5-H6+H7";
            h17.Range["H9"].FormulaLocal = "=SUMA(C8:H8)";
            // The lookup table reference stays at AC2:AE6 even though the helper row has moved
            // past it.
            h17.Range["AF7"].FormulaLocal = "=SI.ERROR(BUSCARV(AB7,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG7"].FormulaLocal = "=(AB7*AF7)/100";
            h17.Range["H10"].FormulaLocal = "=AF7";
            h17.Range["H11"].FormulaLocal = "=AG7";
            h17.Range["H12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column H: H11=3000 and H12=1200 give 1800.
            h17.Range["H13"].FormulaLocal = "=SI(H11-H12<0,0,H11-H12)";
            h17.Range["H14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"6\"),0)";
            h17.Range["H15"].FormulaLocal = "=H13-H14";
            h17.Range["H16"].FormulaLocal = "=SUMA(C15:H15)";
            h17.Range["H19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["H20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["H21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["H22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["H23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Column P of CFDIR, "I" minus "E" for key "6".
            h17.Range["H24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["H25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"6\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["H27"].FormulaLocal = "=H23-H24-H25-H26";
            h17.Range["H28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"6\"),0)";
            h17.Range["H29"].FormulaLocal = "=H27-H28";
            // Row 29 total across C to H.
            h17.Range["H30"].FormulaLocal = "=SUMA(C29:H29)";
            h17.Range["H6:H7,H26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["H6:H7,H26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        public void CI()
        {
            h17.Range["I5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["I8"].FormulaLocal = "=I5-I6+I7";
            h17.Range["I9"].FormulaLocal = "=SUMA(C8:I8)";
            // AB8 is matched against AC2:AE6; if AB8 is empty it counts as 0, and an AC2 above 0
            // makes the lookup fall back to 0.
            h17.Range["AF8"].FormulaLocal = "=SI.ERROR(BUSCARV(AB8,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG8"].FormulaLocal = "=(AB8*AF8)/100";
            h17.Range["I10"].FormulaLocal = "=AF8";
            h17.Range["I11"].FormulaLocal = "=AG8";
            h17.Range["I12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column I, applied before the DYP G subtraction in row 15.
            h17.Range["I13"].FormulaLocal = "=SI(I11-I12<0,0,I11-I12)";
            h17.Range["I14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"7\"),0)";
            h17.Range["I15"].FormulaLocal = "=I13-I14";
            h17.Range["I16"].FormulaLocal = "=SUMA(C15:I15)";
            h17.Range["I19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["I20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["I21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["I22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["I23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "7".
            h17.Range["I24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["I25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"7\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["I27"].FormulaLocal = "=I23-I24-I25-I26";
            h17.Range["I28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"7\"),0)";
            h17.Range["I29"].FormulaLocal = "=I27-I28";
            // Row 29 total across C to I.
            h17.Range["I30"].FormulaLocal = "=SUMA(C29:I29)";
            h17.Range["I6:I7,I26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["I6:I7,I26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column J with key "8" and helper row 9; totals span C to J.
        /// </summary>
        public void CJ()
        {
            h17.Range["J5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["J8"].FormulaLocal = "=J5-J6+J7";
            h17.Range["J9"].FormulaLocal = "=SUMA(C8:J8)";
            // The helper row for column J is 9, one more than its position among the twelve
            // columns (J is the eighth).
            h17.Range["AF9"].FormulaLocal = "=SI.ERROR(BUSCARV(AB9,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG9"].FormulaLocal = "=(AB9*AF9)/100";
            h17.Range["J10"].FormulaLocal = "=AF9";
            h17.Range["J11"].FormulaLocal = "=AG9";
            h17.Range["J12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column J: a Q sum above the helper amount yields 0.
            h17.Range["J13"].FormulaLocal = "=SI(J11-J12<0,0,J11-J12)";
            h17.Range["J14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"8\"),0)";
            h17.Range["J15"].FormulaLocal = "=J13-J14";
            h17.Range["J16"].FormulaLocal = "=SUMA(C15:J15)";
            h17.Range["J19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["J20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["J21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["J22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["J23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "8", with both halves filtered on column M.
            h17.Range["J24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["J25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"8\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["J27"].FormulaLocal = "=J23-J24-J25-J26";
            h17.Range["J28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"8\"),0)";
            h17.Range["J29"].FormulaLocal = "=J27-J28";
            // Row 29 total across C to J.
            h17.Range["J30"].FormulaLocal = "=SUMA(C29:J29)";
            h17.Range["J6:J7,J26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["J6:J7,J26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column K with key "9" and helper row 10. Its own row 10 then mirrors AF10, so the
        /// same row number appears on both sides.
        /// </summary>
        public void CK()
        {
            h17.Range["K5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["K8"].FormulaLocal = "=K5-K6+K7";
            h17.Range["K9"].FormulaLocal = "=SUMA(C8:K8)";
            // Lookup for AB10 against the fixed table.
            h17.Range["AF10"].FormulaLocal = "=SI.ERROR(BUSCARV(AB10,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG10"].FormulaLocal = "=(AB10*AF10)/100";
            h17.Range["K10"].FormulaLocal = "=AF10";
            h17.Range["K11"].FormulaLocal = "=AG10";
            h17.Range["K12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column K.
            h17.Range["K13"].FormulaLocal = "=SI(K11-K12<0,0,K11-K12)";
            h17.Range["K14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"9\"),0)";
            h17.Range["K15"].FormulaLocal = "=K13-K14";
            h17.Range["K16"].FormulaLocal = "=SUMA(C15:K15)";
            h17.Range["K19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["K20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["K21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["K22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["K23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "9".
            h17.Range["K24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["K25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"9\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["K27"].FormulaLocal = "=K23-K24-K25-K26";
            h17.Range["K28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"9\"),0)";
            h17.Range["K29"].FormulaLocal = "=K27-K28";
            // Row 29 total across C to K.
            h17.Range["K30"].FormulaLocal = "=SUMA(C29:K29)";
            h17.Range["K6:K7,K26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["K6:K7,K26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column L with key "10" and helper row 11. SUMIFS compares whole values, so a key
        /// cell holding 10 matches only this column and not column C's "1". Totals span C to L.
        /// </summary>
        public void CL()
        {
            h17.Range["L5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["L8"].FormulaLocal = "=L5-L6+L7";
            h17.Range["L9"].FormulaLocal = "=SUMA(C8:L8)";
            // Lookup for AB11 against AC2:AE6.
            h17.Range["AF11"].FormulaLocal = "=SI.ERROR(BUSCARV(AB11,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG11"].FormulaLocal = "=(AB11*AF11)/100";
            h17.Range["L10"].FormulaLocal = "=AF11";
            h17.Range["L11"].FormulaLocal = "=AG11";
            h17.Range["L12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column L: L11=500 and L12=0 give 500.
            h17.Range["L13"].FormulaLocal = "=SI(L11-L12<0,0,L11-L12)";
            h17.Range["L14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"10\"),0)";
            h17.Range["L15"].FormulaLocal = "=L13-L14";
            h17.Range["L16"].FormulaLocal = "=SUMA(C15:L15)";
            h17.Range["L19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["L20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["L21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["L22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["L23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "10".
            h17.Range["L24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["L25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"10\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["L27"].FormulaLocal = "=L23-L24-L25-L26";
            h17.Range["L28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"10\"),0)";
            h17.Range["L29"].FormulaLocal = "=L27-L28";
            // Row 29 total across C to L.
            h17.Range["L30"].FormulaLocal = "=SUMA(C29:L29)";
            h17.Range["L6:L7,L26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["L6:L7,L26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column M with key "11" and helper row 12; totals span C to M.
        /// </summary>
        public void CM()
        {
            h17.Range["M5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["M8"].FormulaLocal = "=M5-M6+M7";
            h17.Range["M9"].FormulaLocal = "=SUMA(C8:M8)";
            // Lookup for AB12 against AC2:AE6.
            h17.Range["AF12"].FormulaLocal = "=SI.ERROR(BUSCARV(AB12,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG12"].FormulaLocal = "=(AB12*AF12)/100";
            h17.Range["M10"].FormulaLocal = "=AF12";
            h17.Range["M11"].FormulaLocal = "=AG12";
            h17.Range["M12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column M.
            h17.Range["M13"].FormulaLocal = "=SI(M11-M12<0,0,M11-M12)";
            h17.Range["M14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"11\"),0)";
            h17.Range["M15"].FormulaLocal = "=M13-M14";
            h17.Range["M16"].FormulaLocal = "=SUMA(C15:M15)";
            h17.Range["M19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["M20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["M21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["M22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["M23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "11".
            h17.Range["M24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["M25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"11\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["M27"].FormulaLocal = "=M23-M24-M25-M26";
            h17.Range["M28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"11\"),0)";
            h17.Range["M29"].FormulaLocal = "=M27-M28";
            // Row 29 total across C to M.
            h17.Range["M30"].FormulaLocal = "=SUMA(C29:M29)";
            h17.Range["M6:M7,M26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["M6:M7,M26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }

        /// <summary>
        /// Fills column N, the last of the twelve, with key "12" and helper row 13. After all
        /// twelve methods have run, N9, N16 and N30 hold the sums of rows 8, 15 and 29 across C to
        /// N.
        /// </summary>
        public void CN()
        {
            h17.Range["N5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["N8"].FormulaLocal = "=N5-N6+N7";
            h17.Range["N9"].FormulaLocal = "=SUMA(C8:N8)";
            // AF13 is the last helper lookup, covering AB13.
            h17.Range["AF13"].FormulaLocal = "=SI.ERROR(BUSCARV(AB13,AC2:AE6,3,VERDADERO),0)";
            h17.Range["AG13"].FormulaLocal = "=(AB13*AF13)/100";
            h17.Range["N10"].FormulaLocal = "=AF13";
            h17.Range["N11"].FormulaLocal = "=AG13";
            h17.Range["N12"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // Clamp for column N.
            h17.Range["N13"].FormulaLocal = "=SI(N11-N12<0,0,N11-N12)";
            h17.Range["N14"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"12\"),0)";
            h17.Range["N15"].FormulaLocal = "=N13-N14";
            // Row 15 total across all twelve columns.
            h17.Range["N16"].FormulaLocal = "=SUMA(C15:N15)";
            h17.Range["N19"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["N20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["N21"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["N22"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["N23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            // CFDIR net for key "12": P under "I" minus P under "E".
            h17.Range["N24"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + nReg.ToString() + ",CFDIR!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIR!$F$2:$F" + nReg.ToString() + ",\"E\"),0)";
            h17.Range["N25"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R" + nReg.ToString() + ",CFDIE!$M$2:$M" + nReg.ToString() + ",\"12\",CFDIE!$F$2:$F" + nReg.ToString() + ",\"I\"),0)";
            h17.Range["N27"].FormulaLocal = "=N23-N24-N25-N26";
            h17.Range["N28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"12\"),0)";
            h17.Range["N29"].FormulaLocal = "=N27-N28";
            // Row 29 total across all twelve columns, C to N.
            h17.Range["N30"].FormulaLocal = "=SUMA(C29:N29)";
            // Shades N6, N7 and N26, the last column's cells left without formulas.
            h17.Range["N6:N7,N26"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h17.Range["N6:N7,N26"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
    }
}
