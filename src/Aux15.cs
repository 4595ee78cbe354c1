/*
 * Writes a grid of Excel formulas into the RPF worksheet, one column per call. CC fills column C
 * using the criterion "1", CD fills D with "2", and so on up to CN, which fills N with "12". Each
 * method sums rows of CFDIE, CFDIR, CFDIN and DYP that match its criterion and chains those sums
 * down its column. Rows 12, 17, 21, 24 and 39 keep running totals from column C up to the method's
 * own column, so later columns read cells that earlier methods write. Each method also writes a
 * helper row in AB:AH that looks up the column's row-18 result in a table reached through
 * INDIRECTO and feeds the outcome into row 19. The methods only set formulas and colors; Excel
 * computes the values afterwards, so once all twelve have run the sheet is the same whatever order
 * they were called in.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BRARODOR
{
    /// <summary>
    /// Holds one worksheet reference and twelve methods of the same shape. Changing the layout in
    /// one method usually means repeating the change in all twelve, moving four things together:
    /// the column letter, the criterion text, the AB:AH helper row and the pair of table columns.
    /// </summary>
    class Aux15
    {
        /// <summary>
        /// The RPF sheet, resolved once in the constructor. Every method writes into it through
        /// Range with A1-style addresses, so the instance must not outlive the workbook it came
        /// from.
        /// </summary>
        private readonly Excel.Worksheet h15;

        /// <summary>
        /// Last row covered by every CFDIE, CFDIR and CFDIN range; those ranges start at row 2.
        /// Because the field is static and public, a value set anywhere before a method runs
        /// changes every range that method builds; 5000 gives $O$2:$O$5000, and rows below that
        /// bound are ignored. Formulas already written keep their old bound until the method is
        /// called again. The DYP ranges use fixed rows and do not read it.
        /// </summary>
        public static int nReg = 5000;

        /// <summary>
        /// Reaches Excel through Globals.ThisWorkbook, so the workbook that owns this code must
        /// already be loaded when an instance is created.
        /// </summary>
        public Aux15()
        {
            // Application.Sheets looks in the active workbook's sheets by name. If no sheet there
            // is called RPF, the indexer throws and no instance is created.
            h15 = Globals.ThisWorkbook.Application.Sheets["RPF"];
        }

        /// <summary>
        /// Fills column C using the criterion "1". Unlike the other eleven methods, its
        /// running-total rows (12, 17, 21, 24 and 39) simply copy the column's own value, because
        /// there is no earlier column to add.
        /// </summary>
        public void CC()
        {
            // FormulaLocal reads the text in the user's language, so the Spanish function names
            // SI.ERROR, SUMAR.SI.CONJUNTO, SUMA, SI, BUSCARX and INDIRECTO are parsed only under
            // matching Excel settings. C5 sums CFDIE column O over rows 2..nReg where column M
            // equals 1 and column F equals "I". The criterion "1" matches a numeric 1 as well as
            // the text. SUMAR.SI.CONJUNTO needs ranges of equal size, which holds because all
            // three are built from nReg. SI.ERROR turns any error into 0.
            h15.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            // C6:C8 get no formula here and are colored at the end of the method. C9 adds them to
            // C5, and blank cells count as 0.
            h15.Range["C9"].FormulaLocal = "=SUMA(C5:C8)";
            // C10 is also left without a formula; C11 is row 9 minus it, with no floor, so it can
            // be negative.
            h15.Range["C11"].FormulaLocal = "=C9-C10";
            // Row 12 is the running total of row 11 starting at column C. In C that is just C11;
            // from CD onward it is SUMA(C11:X11).
            h15.Range["C12"].FormulaLocal = "=C11";
            // C13 combines three sums: CFDIR column O where F is "I", plus CFDIN column J where
            // its column E matches the criterion, minus CFDIR column O where F is "E". For
            // example, 100 + 30 - 20 gives 110. Because SI.ERROR wraps the whole expression, an
            // error in any one part makes the cell 0 instead of the other parts' total.
            h15.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"1\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            // C14 is subtracted and C15 added. Both are left without a formula and are colored
            // below.
            h15.Range["C16"].FormulaLocal = "=C13-C14+C15";
            // Running total of row 16, the single-column case.
            h15.Range["C17"].FormulaLocal = "=C16";
            // Floors the difference at zero. With C12 = 500 and C17 = 700 the result is 0, not
            // -200; with C12 = 700 and C17 = 500 it is 200.
            h15.Range["C18"].FormulaLocal = "=SI(C12-C17<0,0,C12-C17)";
            // Copies row 18 into the helper block. Row 2 of AB:AH belongs to column C; CD uses row
            // 3, and so on up to row 13 for CN.
            h15.Range["AB2"].FormulaLocal = "=C18";
            // BUSCARX with match mode -1 returns an exact match or else the largest entry smaller
            // than AB2, scanning from first to last (search mode 1). Lookup and return arrays are
            // the same column here, so AC2 is the table bound at or below AB2. The range is built
            // at run time by joining the text in Z1 to "$F$2:$F$12". Z1 must hold a prefix that
            // forms a valid reference; if it does not, or if AB2 is below every entry, the fourth
            // argument or SI.ERROR gives 0.
            h15.Range["AC2"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$2,INDIRECTO(Z1 & \"$F$2:$F$12\"),INDIRECTO(Z1 & \"$F$2:$F$12\"),0,-1,1),0)";
            // Amount above the matched bound. For example, AB2 = 1000 and AC2 = 500 give 500. When
            // no row matched, AC2 is 0 and the whole of AB2 passes through.
            h15.Range["AD2"].FormulaLocal = "=AB2-AC2";
            // Uses the same match as AC2 but returns column E of the matched row. Every method
            // reads column E at this step; only the lookup column and the next column shift
            // between methods.
            h15.Range["AE2"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$2,INDIRECTO(Z1 & \"$F$2:$F$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            // Treats AE2 as a percentage: 500 * 10 / 100 = 50.
            h15.Range["AF2"].FormulaLocal = "=(AD2*AE2)/100";
            // Returns the column just right of the lookup column (G beside F) from the matched
            // row, or 0 when no row matches.
            h15.Range["AG2"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$2,INDIRECTO(Z1 & \"$F$2:$F$12\"),INDIRECTO(Z1 & \"$G$2:$G$12\"),0,-1,1),0)";
            // Adds the two parts and floors the sum at zero. For example, 50 + 20 gives 70, while
            // a sum of zero or less gives 0.
            h15.Range["AH2"].FormulaLocal = "=SI(AF2+AG2>0,AF2+AG2,0)";
            // Brings the helper result back into column C so that rows 22 and 25 can use it.
            h15.Range["C19"].FormulaLocal = "=AH2";
            // Sums CFDIE column Q using the same criteria as C5.
            h15.Range["C20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            // Running total of row 20, the single-column case.
            h15.Range["C21"].FormulaLocal = "=C20";
            // Floored at zero, like row 18.
            h15.Range["C22"].FormulaLocal = "=SI(C19-C21<0,0,C19-C21)";
            // DYP uses the fixed rows 5 to 27 and a single criterion, column B equal to 1, so nReg
            // does not affect it.
            h15.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"1\"),0)";
            // Running total of row 23, the single-column case.
            h15.Range["C24"].FormulaLocal = "=C23";
            // Row 22 minus row 24, floored at zero. The extra parentheses do not change the
            // result.
            h15.Range["C25"].FormulaLocal = "=SI((C22-C24)<0,0,(C22-C24))";
            // Rows 28 to 31 sum CFDIE columns W, V, U and T using the usual criteria. No formula
            // written by this class reads them.
            h15.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["C29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["C30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["C31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            // Row 32 starts a second chain that ends in row 39. It sums CFDIE column P using the
            // usual criteria.
            h15.Range["C32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            // CFDIR column P where F is "I", minus the same where F is "E"; for example, 80 - 30
            // gives 50. An error in either sum makes the cell 0.
            h15.Range["C33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            // Sums CFDIE column R using the usual criteria.
            h15.Range["C34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            // C35 is one of the cells left without a formula. Row 36 subtracts rows 33, 34 and 35
            // from row 32 with no floor, so it can be negative.
            h15.Range["C36"].FormulaLocal = "=C32-C33-C34-C35";
            // Sums DYP column J over rows 5 to 27 where column B is 1.
            h15.Range["C37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"1\"),0)";
            // Also not floored; a negative row 36 carries straight through.
            h15.Range["C38"].FormulaLocal = "=C36-C37";
            // Running total of row 38, the single-column case.
            h15.Range["C39"].FormulaLocal = "=C38";
            // Marks exactly the cells in this column that the formulas read but that get no
            // formula: rows 6 to 8 feed row 9, row 10 feeds row 11, rows 14 and 15 feed row 16,
            // and row 35 feeds row 36. Setting the color leaves their values untouched.
            h15.Range["C6:C8,C10,C14,C15,C35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            // Sets the font color of the same seven cells; the font color and the fill are
            // independent properties.
            h15.Range["C6:C8,C10,C14,C15,C35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column D using the criterion "2". Its running totals start at column C, so D12,
        /// D17, D21, D24 and D39 include what CC wrote. If CC has not run, the C cells hold
        /// whatever was there before, and blanks count as 0.
        /// </summary>
        public void CD()
        {
            // Same as C5, with the criterion text "2".
            h15.Range["D5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D9"].FormulaLocal = "=SUMA(D5:D8)";
            h15.Range["D11"].FormulaLocal = "=D9-D10";
            // Running total over C11:D11; C11 = 300 and D11 = 200 give 500. Each later method
            // widens this range by one column.
            h15.Range["D12"].FormulaLocal = "=SUMA(C11:D11)";
            // Same three-part calculation as C13, for the criterion "2".
            h15.Range["D13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"2\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["D16"].FormulaLocal = "=D13-D14+D15";
            // Running total over C16:D16.
            h15.Range["D17"].FormulaLocal = "=SUMA(C16:D16)";
            // Compares the two running totals, not this column's own values. D12 = 500 and D17 =
            // 450 give 50.
            h15.Range["D18"].FormulaLocal = "=SI(D12-D17<0,0,D12-D17)";
            // Helper row 3 belongs to column D.
            h15.Range["AB3"].FormulaLocal = "=D18";
            // The table columns move two letters per method: F for C, H for D, J for E, and so on
            // up to AB for N. All twelve methods read the prefix from the same cell, Z1.
            h15.Range["AC3"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$3,INDIRECTO(Z1 & \"$H$2:$H$12\"),INDIRECTO(Z1 & \"$H$2:$H$12\"),0,-1,1),0)";
            h15.Range["AD3"].FormulaLocal = "=AB3-AC3";
            // Reads column E of the matched row, as every method does.
            h15.Range["AE3"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$3,INDIRECTO(Z1 & \"$H$2:$H$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF3"].FormulaLocal = "=(AD3*AE3)/100";
            // Reads column I, the one just right of H.
            h15.Range["AG3"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$3,INDIRECTO(Z1 & \"$H$2:$H$12\"),INDIRECTO(Z1 & \"$I$2:$I$12\"),0,-1,1),0)";
            h15.Range["AH3"].FormulaLocal = "=SI(AF3+AG3>0,AF3+AG3,0)";
            h15.Range["D19"].FormulaLocal = "=AH3";
            h15.Range["D20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            // Running total of row 20 over C:D.
            h15.Range["D21"].FormulaLocal = "=SUMA(C20:D20)";
            h15.Range["D22"].FormulaLocal = "=SI(D19-D21<0,0,D19-D21)";
            h15.Range["D23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"2\"),0)";
            // Running total of row 23 over C:D.
            h15.Range["D24"].FormulaLocal = "=SUMA(C23:D23)";
            h15.Range["D25"].FormulaLocal = "=SI((D22-D24)<0,0,(D22-D24))";
            h15.Range["D28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["D34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["D36"].FormulaLocal = "=D32-D33-D34-D35";
            h15.Range["D37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"2\"),0)";
            h15.Range["D38"].FormulaLocal = "=D36-D37";
            // Running total of row 38 over C:D.
            h15.Range["D39"].FormulaLocal = "=SUMA(C38:D38)";
            // Marks column D's cells that the formulas read but that get no formula.
            h15.Range["D6:D8,D10,D14,D15,D35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["D6:D8,D10,D14,D15,D35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column E using the criterion "3", laid out like CD. Its running totals span C:E,
        /// it uses helper row 4, and its table columns are J and K.
        /// </summary>
        public void CE()
        {
            h15.Range["E5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E9"].FormulaLocal = "=SUMA(E5:E8)";
            h15.Range["E11"].FormulaLocal = "=E9-E10";
            // Three columns are added here; for example, 300 + 200 + 100 gives 600.
            h15.Range["E12"].FormulaLocal = "=SUMA(C11:E11)";
            h15.Range["E13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"3\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["E16"].FormulaLocal = "=E13-E14+E15";
            h15.Range["E17"].FormulaLocal = "=SUMA(C16:E16)";
            // Compares the running totals over C:E; the result is never negative.
            h15.Range["E18"].FormulaLocal = "=SI(E12-E17<0,0,E12-E17)";
            h15.Range["AB4"].FormulaLocal = "=E18";
            // Lookup column J; the match rule is the same as in AC2.
            h15.Range["AC4"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$4,INDIRECTO(Z1 & \"$J$2:$J$12\"),INDIRECTO(Z1 & \"$J$2:$J$12\"),0,-1,1),0)";
            h15.Range["AD4"].FormulaLocal = "=AB4-AC4";
            h15.Range["AE4"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$4,INDIRECTO(Z1 & \"$J$2:$J$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF4"].FormulaLocal = "=(AD4*AE4)/100";
            // Reads column K, just right of J.
            h15.Range["AG4"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$4,INDIRECTO(Z1 & \"$J$2:$J$12\"),INDIRECTO(Z1 & \"$K$2:$K$12\"),0,-1,1),0)";
            h15.Range["AH4"].FormulaLocal = "=SI(AF4+AG4>0,AF4+AG4,0)";
            h15.Range["E19"].FormulaLocal = "=AH4";
            h15.Range["E20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E21"].FormulaLocal = "=SUMA(C20:E20)";
            h15.Range["E22"].FormulaLocal = "=SI(E19-E21<0,0,E19-E21)";
            h15.Range["E23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"3\"),0)";
            h15.Range["E24"].FormulaLocal = "=SUMA(C23:E23)";
            h15.Range["E25"].FormulaLocal = "=SI((E22-E24)<0,0,(E22-E24))";
            h15.Range["E28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["E34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["E36"].FormulaLocal = "=E32-E33-E34-E35";
            h15.Range["E37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"3\"),0)";
            h15.Range["E38"].FormulaLocal = "=E36-E37";
            // Running total of row 38 over C:E.
            h15.Range["E39"].FormulaLocal = "=SUMA(C38:E38)";
            h15.Range["E6:E8,E10,E14,E15,E35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["E6:E8,E10,E14,E15,E35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column F using the criterion "4". Its running totals span C:F, it uses helper row
        /// 5, and its table columns are L and M.
        /// </summary>
        public void CF()
        {
            h15.Range["F5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F9"].FormulaLocal = "=SUMA(F5:F8)";
            h15.Range["F11"].FormulaLocal = "=F9-F10";
            // Running total of row 11 over four columns, C:F.
            h15.Range["F12"].FormulaLocal = "=SUMA(C11:F11)";
            h15.Range["F13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"4\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["F16"].FormulaLocal = "=F13-F14+F15";
            h15.Range["F17"].FormulaLocal = "=SUMA(C16:F16)";
            h15.Range["F18"].FormulaLocal = "=SI(F12-F17<0,0,F12-F17)";
            h15.Range["AB5"].FormulaLocal = "=F18";
            // Lookup column L. A value below every entry in L gives 0, so AD5 equals AB5.
            h15.Range["AC5"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$5,INDIRECTO(Z1 & \"$L$2:$L$12\"),INDIRECTO(Z1 & \"$L$2:$L$12\"),0,-1,1),0)";
            h15.Range["AD5"].FormulaLocal = "=AB5-AC5";
            h15.Range["AE5"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$5,INDIRECTO(Z1 & \"$L$2:$L$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF5"].FormulaLocal = "=(AD5*AE5)/100";
            // Reads column M, just right of L.
            h15.Range["AG5"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$5,INDIRECTO(Z1 & \"$L$2:$L$12\"),INDIRECTO(Z1 & \"$M$2:$M$12\"),0,-1,1),0)";
            h15.Range["AH5"].FormulaLocal = "=SI(AF5+AG5>0,AF5+AG5,0)";
            h15.Range["F19"].FormulaLocal = "=AH5";
            h15.Range["F20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F21"].FormulaLocal = "=SUMA(C20:F20)";
            h15.Range["F22"].FormulaLocal = "=SI(F19-F21<0,0,F19-F21)";
            h15.Range["F23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"4\"),0)";
            h15.Range["F24"].FormulaLocal = "=SUMA(C23:F23)";
            h15.Range["F25"].FormulaLocal = "=SI((F22-F24)<0,0,(F22-F24))";
            h15.Range["F28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["F34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["F36"].FormulaLocal = "=F32-F33-F34-F35";
            h15.Range["F37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"4\"),0)";
            h15.Range["F38"].FormulaLocal = "=F36-F37";
            h15.Range["F39"].FormulaLocal = "=SUMA(C38:F38)";
            h15.Range["F6:F8,F10,F14,F15,F35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["F6:F8,F10,F14,F15,F35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column G using the criterion "5". Its running totals span C:G, it uses helper row
        /// 6, and its table columns are N and O.
        /// </summary>
        public void CG()
        {
            h15.Range["G5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G9"].FormulaLocal = "=SUMA(G5:G8)";
            h15.Range["G11"].FormulaLocal = "=G9-G10";
            // Running total of row 11 over C:G.
            h15.Range["G12"].FormulaLocal = "=SUMA(C11:G11)";
            h15.Range["G13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"5\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["G16"].FormulaLocal = "=G13-G14+G15";
            h15.Range["G17"].FormulaLocal = "=SUMA(C16:G16)";
            h15.Range["G18"].FormulaLocal = "=SI(G12-G17<0,0,G12-G17)";
            h15.Range["AB6"].FormulaLocal = "=G18";
            // Lookup column N, through the prefix in Z1.
            h15.Range["AC6"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$6,INDIRECTO(Z1 & \"$N$2:$N$12\"),INDIRECTO(Z1 & \"$N$2:$N$12\"),0,-1,1),0)";
            h15.Range["AD6"].FormulaLocal = "=AB6-AC6";
            h15.Range["AE6"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$6,INDIRECTO(Z1 & \"$N$2:$N$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF6"].FormulaLocal = "=(AD6*AE6)/100";
            // Reads column O, just right of N.
            h15.Range["AG6"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$6,INDIRECTO(Z1 & \"$N$2:$N$12\"),INDIRECTO(Z1 & \"$O$2:$O$12\"),0,-1,1),0)";
            h15.Range["AH6"].FormulaLocal = "=SI(AF6+AG6>0,AF6+AG6,0)";
            h15.Range["G19"].FormulaLocal = "=AH6";
            h15.Range["G20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G21"].FormulaLocal = "=SUMA(C20:G20)";
            h15.Range["G22"].FormulaLocal = "=SI(G19-G21<0,0,G19-G21)";
            h15.Range["G23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"5\"),0)";
            h15.Range["G24"].FormulaLocal = "=SUMA(C23:G23)";
            h15.Range["G25"].FormulaLocal = "=SI((G22-G24)<0,0,(G22-G24))";
            h15.Range["G28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["G34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["G36"].FormulaLocal = "=G32-G33-G34-G35";
            h15.Range["G37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"5\"),0)";
            h15.Range["G38"].FormulaLocal = "=G36-G37";
            h15.Range["G39"].FormulaLocal = "=SUMA(C38:G38)";
            h15.Range["G6:G8,G10,G14,G15,G35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["G6:G8,G10,G14,G15,G35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column H using the criterion "6". Its running totals span C:H, it uses helper row
        /// 7, and its table columns are P and Q.
        /// </summary>
        public void CH()
        {
            h15.Range["H5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H9"].FormulaLocal = "=SUMA(H5:H8)";
            h15.Range["H11"].FormulaLocal = "=H9-H10";
            // Running total of row 11 over C:H.
            h15.Range["H12"].FormulaLocal = "=SUMA(C11:H11)";
            h15.Range["H13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"6\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["H16"].FormulaLocal = "=H13-H14+H15";
            h15.Range["H17"].FormulaLocal = "=SUMA(C16:H16)";
            h15.Range["H18"].FormulaLocal = "=SI(H12-H17<0,0,H12-H17)";
            h15.Range["AB7"].FormulaLocal = "=H18";
            // Lookup column P.
            h15.Range["AC7"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$7,INDIRECTO(Z1 & \"$P$2:$P$12\"),INDIRECTO(Z1 & \"$P$2:$P$12\"),0,-1,1),0)";
            h15.Range["AD7"].FormulaLocal = "=AB7-AC7";
            h15.Range["AE7"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$7,INDIRECTO(Z1 & \"$P$2:$P$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF7"].FormulaLocal = "=(AD7*AE7)/100";
            // Reads column Q, just right of P.
            h15.Range["AG7"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$7,INDIRECTO(Z1 & \"$P$2:$P$12\"),INDIRECTO(Z1 & \"$Q$2:$Q$12\"),0,-1,1),0)";
            h15.Range["AH7"].FormulaLocal = "=SI(AF7+AG7>0,AF7+AG7,0)";
            h15.Range["H19"].FormulaLocal = "=AH7";
            h15.Range["H20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H21"].FormulaLocal = "=SUMA(C20:H20)";
            h15.Range["H22"].FormulaLocal = "=SI(H19-H21<0,0,H19-H21)";
            h15.Range["H23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"6\"),0)";
            h15.Range["H24"].FormulaLocal = "=SUMA(C23:H23)";
            h15.Range["H25"].FormulaLocal = "=SI((H22-H24)<0,0,(H22-H24))";
            h15.Range["H28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["H34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["H36"].FormulaLocal = "=H32-H33-H34-H35";
            h15.Range["H37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"6\"),0)";
            h15.Range["H38"].FormulaLocal = "=H36-H37";
            h15.Range["H39"].FormulaLocal = "=SUMA(C38:H38)";
            h15.Range["H6:H8,H10,H14,H15,H35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["H6:H8,H10,H14,H15,H35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CI()
        {
            h15.Range["I5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I9"].FormulaLocal = "=SUMA(I5:I8)";
            h15.Range["I11"].FormulaLocal = "=I9-I10";
            // Running total of row 11 over C:I.
            h15.Range["I12"].FormulaLocal = "=SUMA(C11:I11)";
            h15.Range["I13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"7\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["I16"].FormulaLocal = "=I13-I14+I15";
            h15.Range["I17"].FormulaLocal = "=SUMA(C16:I16)";
            h15.Range["I18"].FormulaLocal = "=SI(I12-I17<0,0,I12-I17)";
            h15.Range["AB8"].FormulaLocal = "=I18";
            // Lookup column R.
            h15.Range["AC8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO(Z1 & \"$R$2:$R$12\"),INDIRECTO(Z1 & \"$R$2:$R$12\"),0,-1,1),0)";
            h15.Range["AD8"].FormulaLocal = "=AB8-AC8";
            h15.Range["AE8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO(Z1 & \"$R$2:$R$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF8"].FormulaLocal = "=(AD8*AE8)/100";
            // Reads column S, just right of R.
            h15.Range["AG8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO(Z1 & \"$R$2:$R$12\"),INDIRECTO(Z1 & \"$S$2:$S$12\"),0,-1,1),0)";
            h15.Range["AH8"].FormulaLocal = "=SI(AF8+AG8>0,AF8+AG8,0)";
            h15.Range["I19"].FormulaLocal = "=AH8";
            h15.Range["I20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I21"].FormulaLocal = "=SUMA(C20:I20)";
            h15.Range["I22"].FormulaLocal = "=SI(I19-I21<0,0,I19-I21)";
            h15.Range["I23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"7\"),0)";
            h15.Range["I24"].FormulaLocal = "=SUMA(C23:I23)";
            h15.Range["I25"].FormulaLocal = "=SI((I22-I24)<0,0,(I22-I24))";
            h15.Range["I28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["I34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["I36"].FormulaLocal = "=I32-I33-I34-I35";
            h15.Range["I37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"7\"),0)";
            h15.Range["I38"].FormulaLocal = "=I36-I37";
            h15.Range["I39"].FormulaLocal = "=SUMA(C38:I38)";
            h15.Range["I6:I8,I10,I14,I15,I35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["I6:I8,I10,I14,I15,I35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column J using the criterion "8". Its running totals span C:J, it uses helper row
        /// 9, and its table columns are T and U.
        /// </summary>
        public void CJ()
        {
            h15.Range["J5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J9"].FormulaLocal = "=SUMA(J5:J8)";
            h15.Range["J11"].FormulaLocal = "=J9-J10";
            // Running total of row 11 over C:J.
            h15.Range["J12"].FormulaLocal = "=SUMA(C11:J11)";
            h15.Range["J13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"8\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["J16"].FormulaLocal = "=J13-J14+J15";
            h15.Range["J17"].FormulaLocal = "=SUMA(C16:J16)";
            h15.Range["J18"].FormulaLocal = "=SI(J12-J17<0,0,J12-J17)";
            h15.Range["AB9"].FormulaLocal = "=J18";
            // Lookup column T.
            h15.Range["AC9"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$9,INDIRECTO(Z1 & \"$T$2:$T$12\"),INDIRECTO(Z1 & \"$T$2:$T$12\"),0,-1,1),0)";
            h15.Range["AD9"].FormulaLocal = "=AB9-AC9";
            h15.Range["AE9"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$9,INDIRECTO(Z1 & \"$T$2:$T$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF9"].FormulaLocal = "=(AD9*AE9)/100";
            // Reads column U, just right of T.
            h15.Range["AG9"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$9,INDIRECTO(Z1 & \"$T$2:$T$12\"),INDIRECTO(Z1 & \"$U$2:$U$12\"),0,-1,1),0)";
            h15.Range["AH9"].FormulaLocal = "=SI(AF9+AG9>0,AF9+AG9,0)";
            h15.Range["J19"].FormulaLocal = "=AH9";
            h15.Range["J20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J21"].FormulaLocal = "=SUMA(C20:J20)";
            h15.Range["J22"].FormulaLocal = "=SI(J19-J21<0,0,J19-J21)";
            h15.Range["J23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"8\"),0)";
            h15.Range["J24"].FormulaLocal = "=SUMA(C23:J23)";
            h15.Range["J25"].FormulaLocal = "=SI((J22-J24)<0,0,(J22-J24))";
            h15.Range["J28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["J34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["J36"].FormulaLocal = "=J32-J33-J34-J35";
            h15.Range["J37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"8\"),0)";
            h15.Range["J38"].FormulaLocal = "=J36-J37";
            h15.Range["J39"].FormulaLocal = "=SUMA(C38:J38)";
            h15.Range["J6:J8,J10,J14,J15,J35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["J6:J8,J10,J14,J15,J35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column K using the criterion "9". Its running totals span C:K, it uses helper row
        /// 10, and its table columns are V and W.
        /// </summary>
        public void CK()
        {
            h15.Range["K5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K9"].FormulaLocal = "=SUMA(K5:K8)";
            h15.Range["K11"].FormulaLocal = "=K9-K10";
            // Running total of row 11 over C:K.
            h15.Range["K12"].FormulaLocal = "=SUMA(C11:K11)";
            h15.Range["K13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"9\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["K16"].FormulaLocal = "=K13-K14+K15";
            h15.Range["K17"].FormulaLocal = "=SUMA(C16:K16)";
            h15.Range["K18"].FormulaLocal = "=SI(K12-K17<0,0,K12-K17)";
            h15.Range["AB10"].FormulaLocal = "=K18";
            // Lookup column V.
            h15.Range["AC10"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$10,INDIRECTO(Z1 & \"$V$2:$V$12\"),INDIRECTO(Z1 & \"$V$2:$V$12\"),0,-1,1),0)";
            h15.Range["AD10"].FormulaLocal = "=AB10-AC10";
            h15.Range["AE10"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$10,INDIRECTO(Z1 & \"$V$2:$V$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF10"].FormulaLocal = "=(AD10*AE10)/100";
            // Reads column W, just right of V.
            h15.Range["AG10"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$10,INDIRECTO(Z1 & \"$V$2:$V$12\"),INDIRECTO(Z1 & \"$W$2:$W$12\"),0,-1,1),0)";
            h15.Range["AH10"].FormulaLocal = "=SI(AF10+AG10>0,AF10+AG10,0)";
            h15.Range["K19"].FormulaLocal = "=AH10";
            h15.Range["K20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K21"].FormulaLocal = "=SUMA(C20:K20)";
            h15.Range["K22"].FormulaLocal = "=SI(K19-K21<0,0,K19-K21)";
            h15.Range["K23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"9\"),0)";
            h15.Range["K24"].FormulaLocal = "=SUMA(C23:K23)";
            h15.Range["K25"].FormulaLocal = "=SI((K22-K24)<0,0,(K22-K24))";
            h15.Range["K28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["K34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["K36"].FormulaLocal = "=K32-K33-K34-K35";
            h15.Range["K37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"9\"),0)";
            h15.Range["K38"].FormulaLocal = "=K36-K37";
            h15.Range["K39"].FormulaLocal = "=SUMA(C38:K38)";
            h15.Range["K6:K8,K10,K14,K15,K35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["K6:K8,K10,K14,K15,K35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column L using the criterion "10". Its running totals span C:L, it uses helper row
        /// 11, and its table columns are X and Y.
        /// </summary>
        public void CL()
        {
            // The criterion "10" is compared as the whole value 10, so rows whose column M holds 1
            // are not counted here.
            h15.Range["L5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L9"].FormulaLocal = "=SUMA(L5:L8)";
            h15.Range["L11"].FormulaLocal = "=L9-L10";
            // Running total of row 11 over C:L.
            h15.Range["L12"].FormulaLocal = "=SUMA(C11:L11)";
            h15.Range["L13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"10\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["L16"].FormulaLocal = "=L13-L14+L15";
            h15.Range["L17"].FormulaLocal = "=SUMA(C16:L16)";
            h15.Range["L18"].FormulaLocal = "=SI(L12-L17<0,0,L12-L17)";
            h15.Range["AB11"].FormulaLocal = "=L18";
            // Lookup column X.
            h15.Range["AC11"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$11,INDIRECTO(Z1 & \"$X$2:$X$12\"),INDIRECTO(Z1 & \"$X$2:$X$12\"),0,-1,1),0)";
            h15.Range["AD11"].FormulaLocal = "=AB11-AC11";
            h15.Range["AE11"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$11,INDIRECTO(Z1 & \"$X$2:$X$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF11"].FormulaLocal = "=(AD11*AE11)/100";
            // Reads column Y, just right of X.
            h15.Range["AG11"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$11,INDIRECTO(Z1 & \"$X$2:$X$12\"),INDIRECTO(Z1 & \"$Y$2:$Y$12\"),0,-1,1),0)";
            h15.Range["AH11"].FormulaLocal = "=SI(AF11+AG11>0,AF11+AG11,0)";
            h15.Range["L19"].FormulaLocal = "=AH11";
            h15.Range["L20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L21"].FormulaLocal = "=SUMA(C20:L20)";
            h15.Range["L22"].FormulaLocal = "=SI(L19-L21<0,0,L19-L21)";
            h15.Range["L23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"10\"),0)";
            h15.Range["L24"].FormulaLocal = "=SUMA(C23:L23)";
            h15.Range["L25"].FormulaLocal = "=SI((L22-L24)<0,0,(L22-L24))";
            h15.Range["L28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["L34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["L36"].FormulaLocal = "=L32-L33-L34-L35";
            h15.Range["L37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"10\"),0)";
            h15.Range["L38"].FormulaLocal = "=L36-L37";
            h15.Range["L39"].FormulaLocal = "=SUMA(C38:L38)";
            h15.Range["L6:L8,L10,L14,L15,L35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["L6:L8,L10,L14,L15,L35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column M using the criterion "11". Its running totals span C:M, it uses helper row
        /// 12, and its table columns are Z and AA.
        /// </summary>
        public void CM()
        {
            h15.Range["M5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M9"].FormulaLocal = "=SUMA(M5:M8)";
            h15.Range["M11"].FormulaLocal = "=M9-M10";
            // Running total of row 11 over C:M.
            h15.Range["M12"].FormulaLocal = "=SUMA(C11:M11)";
            h15.Range["M13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"11\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["M16"].FormulaLocal = "=M13-M14+M15";
            h15.Range["M17"].FormulaLocal = "=SUMA(C16:M16)";
            h15.Range["M18"].FormulaLocal = "=SI(M12-M17<0,0,M12-M17)";
            h15.Range["AB12"].FormulaLocal = "=M18";
            // The range text names column Z, but it is resolved through the prefix in Z1, so it
            // points wherever that prefix leads.
            h15.Range["AC12"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$12,INDIRECTO(Z1 & \"$Z$2:$Z$12\"),INDIRECTO(Z1 & \"$Z$2:$Z$12\"),0,-1,1),0)";
            h15.Range["AD12"].FormulaLocal = "=AB12-AC12";
            h15.Range["AE12"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$12,INDIRECTO(Z1 & \"$Z$2:$Z$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF12"].FormulaLocal = "=(AD12*AE12)/100";
            // Reads column AA, just right of Z.
            h15.Range["AG12"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$12,INDIRECTO(Z1 & \"$Z$2:$Z$12\"),INDIRECTO(Z1 & \"$AA$2:$AA$12\"),0,-1,1),0)";
            h15.Range["AH12"].FormulaLocal = "=SI(AF12+AG12>0,AF12+AG12,0)";
            h15.Range["M19"].FormulaLocal = "=AH12";
            h15.Range["M20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M21"].FormulaLocal = "=SUMA(C20:M20)";
            h15.Range["M22"].FormulaLocal = "=SI(M19-M21<0,0,M19-M21)";
            h15.Range["M23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"11\"),0)";
            h15.Range["M24"].FormulaLocal = "=SUMA(C23:M23)";
            h15.Range["M25"].FormulaLocal = "=SI((M22-M24)<0,0,(M22-M24))";
            h15.Range["M28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["M34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["M36"].FormulaLocal = "=M32-M33-M34-M35";
            h15.Range["M37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"11\"),0)";
            h15.Range["M38"].FormulaLocal = "=M36-M37";
            h15.Range["M39"].FormulaLocal = "=SUMA(C38:M38)";
            h15.Range["M6:M8,M10,M14,M15,M35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["M6:M8,M10,M14,M15,M35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        /// <summary>
        /// Fills column N using the criterion "12", the last of the twelve. Its running totals span
        /// all of C:N, it uses helper row 13, and its table columns are AB and AC.
        /// </summary>
        public void CN()
        {
            h15.Range["N5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N9"].FormulaLocal = "=SUMA(N5:N8)";
            h15.Range["N11"].FormulaLocal = "=N9-N10";
            // Running total of row 11 over all twelve columns, C:N.
            h15.Range["N12"].FormulaLocal = "=SUMA(C11:N11)";
            h15.Range["N13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"12\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["N16"].FormulaLocal = "=N13-N14+N15";
            h15.Range["N17"].FormulaLocal = "=SUMA(C16:N16)";
            h15.Range["N18"].FormulaLocal = "=SI(N12-N17<0,0,N12-N17)";
            h15.Range["AB13"].FormulaLocal = "=N18";
            // The range text names AB, the same letters as the helper column on RPF, but it is
            // resolved through the prefix in Z1 like the others.
            h15.Range["AC13"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$13,INDIRECTO(Z1 & \"$AB$2:$AB$12\"),INDIRECTO(Z1 & \"$AB$2:$AB$12\"),0,-1,1),0)";
            h15.Range["AD13"].FormulaLocal = "=AB13-AC13";
            h15.Range["AE13"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$13,INDIRECTO(Z1 & \"$AB$2:$AB$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h15.Range["AF13"].FormulaLocal = "=(AD13*AE13)/100";
            // Reads column AC, just right of AB.
            h15.Range["AG13"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$13,INDIRECTO(Z1 & \"$AB$2:$AB$12\"),INDIRECTO(Z1 & \"$AC$2:$AC$12\"),0,-1,1),0)";
            h15.Range["AH13"].FormulaLocal = "=SI(AF13+AG13>0,AF13+AG13,0)";
            h15.Range["N19"].FormulaLocal = "=AH13";
            h15.Range["N20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N21"].FormulaLocal = "=SUMA(C20:N20)";
            h15.Range["N22"].FormulaLocal = "=SI(N19-N21<0,0,N19-N21)";
            h15.Range["N23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"12\"),0)";
            h15.Range["N24"].FormulaLocal = "=SUMA(C23:N23)";
            h15.Range["N25"].FormulaLocal = "=SI((N22-N24)<0,0,(N22-N24))";
            h15.Range["N28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h15.Range["N34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h15.Range["N36"].FormulaLocal = "=N32-N33-N34-N35";
            h15.Range["N37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"12\"),0)";
            h15.Range["N38"].FormulaLocal = "=N36-N37";
            // Running total of row 38 across all twelve columns, C:N.
            h15.Range["N39"].FormulaLocal = "=SUMA(C38:N38)";
            // Marks column N's cells that the formulas read but that get no formula.
            h15.Range["N6:N8,N10,N14,N15,N35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h15.Range["N6:N8,N10,N14,N15,N35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
    }
}
