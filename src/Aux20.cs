/*
 * Rewrites the title and column C formulas of the ANUAL sheet so its summary draws on one regime's
 * data. SSA only changes the title in B1. RSC and RPF each unprotect the sheet, write the title
 * and the formulas for rows 5 to 27, then protect it again. Formulas go in through FormulaLocal
 * with Spanish function names, so they are read in the user's language settings.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace BRARODOR
{
    class Aux20
    {
        /// <summary>
        /// Resolved once, when an Aux20 is constructed, so the ANUAL sheet must already exist by
        /// then.
        /// </summary>
        readonly Excel.Worksheet h20 = Globals.ThisWorkbook.Application.Sheets["ANUAL"];

        /// <summary>
        /// Last CFDIR row covered by RPF's criteria ranges: 5000 gives CFDIR!O2:O5000, and rows
        /// below it are ignored. A change only affects formulas written by later RPF calls.
        /// </summary>
        public int nReg = 5000;

        public void SSA()
        {
            this.h20.Range["B1"].Value = ("SUELDOS SALARIOS Y ASIMILABLES");
        }
        public void RSC()
        {
            // The sheet must be unprotected with this password before its cells are written, and
            // the same password is restored at the end.
            h20.Unprotect(4954);

            this.h20.Range["B1"].Value = ("REGIMEN: SIMPLIFICADO DE CONFIANZA");
            this.h20.Range["C5"].FormulaLocal = "=SUMA(RSC!C5:N5)+SUMA(RSC!C7:N7)";
            this.h20.Range["C6"].FormulaLocal = "=SUMA(RSC!C6:N6)";
            this.h20.Range["C7"].FormulaLocal = "=SUMA(RSC!C8:N8)";
            this.h20.Range["C8"].FormulaLocal = "=0";
            this.h20.Range["C10"].Value = ("-");
            this.h20.Range["C11"].Value = ("-");
            this.h20.Range["C12"].Value = ("-");
            this.h20.Range["C13"].Value = ("-");
            this.h20.Range["C14"].Value = ("-");
            this.h20.Range["C15"].Value = ("-");
            this.h20.Range["C16"].Value = ("-");
            this.h20.Range["C17"].Value = ("-");
            this.h20.Range["C19"].FormulaLocal = "=C7";
            // Looks up AB2 by approximate match in AC2:AE6, which needs AC ascending, takes the
            // third column and divides by 100, so 30 becomes 0.30. A failed lookup yields 0.
            this.h20.Range["AF2"].FormulaLocal = "=SI.ERROR(BUSCARV($AB$2,$AC$2:$AE$6,3,VERDADERO)/100,0)";
            this.h20.Range["C20"].FormulaLocal = "=AF2";
            this.h20.Range["C21"].FormulaLocal = "=C19*C20";
            // Sums DYP rows whose column B is at most 12, while C26 takes rows equal to 13, so no
            // row is counted in both.
            this.h20.Range["C22"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!G5:G27,DYP!B5:B27,\"<=12\")";
            this.h20.Range["C23"].FormulaLocal = "=SUMA(RSC!C12:N12)";
            this.h20.Range["C24"].Value = 0;
            this.h20.Range["C25"].FormulaLocal = "=C21-C22-C23-C24";
            this.h20.Range["C26"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"=13\")";
            this.h20.Range["C27"].FormulaLocal = "=C25-C26";
            
            h20.Protect(4954);
        }
        public void RPF()
        {
            h20.Unprotect(4954);

            this.h20.Range["B1"].Value = ("REGIMEN: ACTIVIDADES EMPRESARIALES Y PROFESIONALES");
            this.h20.Range["C5"].FormulaLocal = "=SUMA(RPF!C9:N9)";
            this.h20.Range["C6"].FormulaLocal = "=SUMA(RPF!C10:N10)";
            this.h20.Range["C7"].FormulaLocal = "=SUMA(RPF!C11:N11)";
            this.h20.Range["C8"].FormulaLocal = "=SUMA(RPF!C16:N16)";
            this.h20.Range["C10"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D01\")"
                                          + "+SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D02\")";
            this.h20.Range["C11"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D03\")";
            this.h20.Range["C12"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D07\")";
            this.h20.Range["C13"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D04\")";
            this.h20.Range["C14"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D05\")";
            this.h20.Range["C15"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D06\")";
            this.h20.Range["C16"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D08\")";
            this.h20.Range["C17"].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!O2:O" + this.nReg + ",CFDIR!F2:F" + this.nReg + ",\"=I\",CFDIR!M2:M" + this.nReg + ",\">=1\",CFDIR!S2:S" + this.nReg + ",\"D10\")";
            this.h20.Range["C19"].FormulaLocal = "=C7-C8-SUMA(C10:C17)";
            // Ratio of C21 to C19. When C19 is 0, the division error becomes 0, so C21 = 100 and
            // C19 = 0 give 0.
            this.h20.Range["C20"].FormulaLocal = "=SI.ERROR(C21/C19,0)";
            // Text that starts with = is entered as a formula when assigned through Value.
            this.h20.Range["C21"].Value = "=AH8";
            this.h20.Range["C22"].FormulaLocal = "=SUMA(RPF!C23:N23)";
            this.h20.Range["C23"].FormulaLocal = "=SUMA(RPF!C20:N20)";
            this.h20.Range["C24"].Value = 0;
            this.h20.Range["C25"].FormulaLocal = "=C21-C22-C23-C24";
            this.h20.Range["C26"].FormulaLocal = "=SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"=13\")";
            this.h20.Range["C27"].FormulaLocal = "=C25-C26";

            h20.Protect(4954);
        }
    }
}
