using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BRARODOR
{
    class Aux18
    {
        private readonly Excel.Worksheet h1;
        private readonly Excel.Worksheet h18;

        public static int nReg = 5000;

        public Aux18()
        {
            h1 = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["INICIO"];
            h18 = (Excel.Worksheet)Globals.ThisWorkbook.Application.Sheets["RPF"];
        }

        public void CC()
        {
            h18.Range["C5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C9"].FormulaLocal = "=SUMA(C5:C8)";
            h18.Range["C11"].FormulaLocal = "=C9-C10";
            h18.Range["C12"].FormulaLocal = "=C11";
            h18.Range["C13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"1\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["C16"].FormulaLocal = "=C13-C14+C15";
            h18.Range["C17"].FormulaLocal = "=C16";
            h18.Range["C18"].FormulaLocal = "=SI(C12-C17<0,0,C12-C17)";
            h18.Range["AB2"].FormulaLocal = "=C18";
            h18.Range["AC2"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$2,INDIRECTO(Z1 & \"$F$2:$F$12\"),INDIRECTO(Z1 & \"$F$2:$F$12\"),0,-1,1),0)";
            h18.Range["AD2"].FormulaLocal = "=AB2-AC2";
            h18.Range["AE2"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$2,INDIRECTO(Z1 & \"$F$2:$F$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF2"].FormulaLocal = "=(AD2*AE2)/100";
            h18.Range["AG2"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$2,INDIRECTO(Z1 & \"$F$2:$F$12\"),INDIRECTO(Z1 & \"$G$2:$G$12\"),0,-1,1),0)";
            h18.Range["AH2"].FormulaLocal = "=SI(AF2+AG2>0,AF2+AG2,0)";
            h18.Range["C19"].FormulaLocal = "=AH2";
            h18.Range["C20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C21"].FormulaLocal = "=C20";
            h18.Range["C22"].FormulaLocal = "=SI(C19-C21<0,0,C19-C21)";
            h18.Range["C23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"1\"),0)";
            h18.Range["C24"].FormulaLocal = "=C23";
            h18.Range["C25"].FormulaLocal = "=SI((C22-C24)<0,0,(C22-C24))";
            h18.Range["C28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"1\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["C34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"1\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["C36"].FormulaLocal = "=C32-C33-C34-C35";
            h18.Range["C37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"1\"),0)";
            h18.Range["C38"].FormulaLocal = "=C36-C37";
            h18.Range["C39"].FormulaLocal = "=C38";
            h18.Range["C6:C8,C10,C14,C15,C35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["C6:C8,C10,C14,C15,C35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CD()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["D5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D9"].FormulaLocal = "=SUMA(D5:D8)";
            h18.Range["D11"].FormulaLocal = "=D9-D10";
            h18.Range["D12"].FormulaLocal = "=SUMA(C11:D11)";
            h18.Range["D13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"2\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["D16"].FormulaLocal = "=D13-D14+D15";
            h18.Range["D17"].FormulaLocal = "=SUMA(C16:D16)";
            h18.Range["D18"].FormulaLocal = "=SI(D12-D17<0,0,D12-D17)";
            h18.Range["AB3"].FormulaLocal = "=D18";
            h18.Range["AC3"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$3,INDIRECTO(Z1 & \"$H$2:$H$12\"),INDIRECTO(Z1 & \"$H$2:$H$12\"),0,-1,1),0)";
            h18.Range["AD3"].FormulaLocal = "=AB3-AC3";
            h18.Range["AE3"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$3,INDIRECTO(Z1 & \"$H$2:$H$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF3"].FormulaLocal = "=(AD3*AE3)/100";
            h18.Range["AG3"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$3,INDIRECTO(Z1 & \"$H$2:$H$12\"),INDIRECTO(Z1 & \"$I$2:$I$12\"),0,-1,1),0)";
            h18.Range["AH3"].FormulaLocal = "=SI(AF3+AG3>0,AF3+AG3,0)";
            h18.Range["D19"].FormulaLocal = "=AH3";
            h18.Range["D20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D21"].FormulaLocal = "=SUMA(C20:D20)";
            h18.Range["D22"].FormulaLocal = "=SI(D19-D21<0,0,D19-D21)";
            h18.Range["D23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"2\"),0)";
            h18.Range["D24"].FormulaLocal = "=SUMA(C23:D23)";
            h18.Range["D25"].FormulaLocal = "=SI((D22-D24)<0,0,(D22-D24))";
            h18.Range["D28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"2\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["D34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"2\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["D36"].FormulaLocal = "=D32-D33-D34-D35";
            h18.Range["D37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"2\"),0)";
            h18.Range["D38"].FormulaLocal = "=D36-D37";
            h18.Range["D39"].FormulaLocal = "=SUMA(C38:D38)";
            h18.Range["D6:D8,D10,D14,D15,D35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["D6:D8,D10,D14,D15,D35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CE()
        {
            h18.Range["E5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E9"].FormulaLocal = "=SUMA(E5:E8)";
            h18.Range["E11"].FormulaLocal = "=E9-E10";
            h18.Range["E12"].FormulaLocal = "=SUMA(C11:E11)";
            h18.Range["E13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"3\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["E16"].FormulaLocal = "=E13-E14+E15";
            h18.Range["E17"].FormulaLocal = "=SUMA(C16:E16)";
            h18.Range["E18"].FormulaLocal = "=SI(E12-E17<0,0,E12-E17)";
            h18.Range["AB4"].FormulaLocal = "=E18";
            h18.Range["AC4"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$4,INDIRECTO(Z1 & \"$J$2:$J$12\"),INDIRECTO(Z1 & \"$J$2:$J$12\"),0,-1,1),0)";
            h18.Range["AD4"].FormulaLocal = "=AB4-AC4";
            h18.Range["AE4"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$4,INDIRECTO(Z1 & \"$J$2:$J$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF4"].FormulaLocal = "=(AD4*AE4)/100";
            h18.Range["AG4"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$4,INDIRECTO(Z1 & \"$J$2:$J$12\"),INDIRECTO(Z1 & \"$K$2:$K$12\"),0,-1,1),0)";
            h18.Range["AH4"].FormulaLocal = "=SI(AF4+AG4>0,AF4+AG4,0)";
            h18.Range["E19"].FormulaLocal = "=AH4";
            h18.Range["E20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E21"].FormulaLocal = "=SUMA(C20:E20)";
            h18.Range["E22"].FormulaLocal = "=SI(E19-E21<0,0,E19-E21)";
            h18.Range["E23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"3\"),0)";
            h18.Range["E24"].FormulaLocal = "=SUMA(C23:E23)";
            h18.Range["E25"].FormulaLocal = "=SI((E22-E24)<0,0,(E22-E24))";
            h18.Range["E28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"3\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["E34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"3\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["E36"].FormulaLocal = "=E32-E33-E34-E35";
            h18.Range["E37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"3\"),0)";
            h18.Range["E38"].FormulaLocal = "=E36-E37";
            h18.Range["E39"].FormulaLocal = "=SUMA(C38:E38)";
            h18.Range["E6:E8,E10,E14,E15,E35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["E6:E8,E10,E14,E15,E35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CF()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["F5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F9"].FormulaLocal = "=SUMA(F5:F8)";
            h18.Range["F11"].FormulaLocal = "=F9-F10";
            h18.Range["F12"].FormulaLocal = "=SUMA(C11:F11)";
            h18.Range["F13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"4\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["F16"].FormulaLocal = "=F13-F14+F15";
            h18.Range["F17"].FormulaLocal = "=SUMA(C16:F16)";
            h18.Range["F18"].FormulaLocal = "=SI(F12-F17<0,0,F12-F17)";
            h18.Range["AB5"].FormulaLocal = "=F18";
            h18.Range["AC5"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$5,INDIRECTO(Z1 & \"$L$2:$L$12\"),INDIRECTO(Z1 & \"$L$2:$L$12\"),0,-1,1),0)";
            h18.Range["AD5"].FormulaLocal = "=AB5-AC5";
            h18.Range["AE5"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$5,INDIRECTO(Z1 & \"$L$2:$L$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF5"].FormulaLocal = "=(AD5*AE5)/100";
            h18.Range["AG5"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$5,INDIRECTO(Z1 & \"$L$2:$L$12\"),INDIRECTO(Z1 & \"$M$2:$M$12\"),0,-1,1),0)";
            h18.Range["AH5"].FormulaLocal = "=SI(AF5+AG5>0,AF5+AG5,0)";
            h18.Range["F19"].FormulaLocal = "=AH5";
            h18.Range["F20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F21"].FormulaLocal = "=SUMA(C20:F20)";
            h18.Range["F22"].FormulaLocal = "=SI(F19-F21<0,0,F19-F21)";
            h18.Range["F23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"4\"),0)";
            h18.Range["F24"].FormulaLocal = "=SUMA(C23:F23)";
            h18.Range["F25"].FormulaLocal = "=SI((F22-F24)<0,0,(F22-F24))";
            h18.Range["F28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"4\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["F34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"4\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["F36"].FormulaLocal = "=F32-F33-F34-F35";
            h18.Range["F37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"4\"),0)";
            h18.Range["F38"].FormulaLocal = "=F36-F37";
            h18.Range["F39"].FormulaLocal = "=SUMA(C38:F38)";
            h18.Range["F6:F8,F10,F14,F15,F35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["F6:F8,F10,F14,F15,F35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CG()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["G5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G9"].FormulaLocal = "=SUMA(G5:G8)";
            h18.Range["G11"].FormulaLocal = "=G9-G10";
            h18.Range["G12"].FormulaLocal = "=SUMA(C11:G11)";
            h18.Range["G13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"5\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["G16"].FormulaLocal = "=G13-G14+G15";
            h18.Range["G17"].FormulaLocal = "=SUMA(C16:G16)";
            h18.Range["G18"].FormulaLocal = "=SI(G12-G17<0,0,G12-G17)";
            h18.Range["AB6"].FormulaLocal = "=G18";
            h18.Range["AC6"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$6,INDIRECTO(Z1 & \"$N$2:$N$12\"),INDIRECTO(Z1 & \"$N$2:$N$12\"),0,-1,1),0)";
            h18.Range["AD6"].FormulaLocal = "=AB6-AC6";
            h18.Range["AE6"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$6,INDIRECTO(Z1 & \"$N$2:$N$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF6"].FormulaLocal = "=(AD6*AE6)/100";
            h18.Range["AG6"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$6,INDIRECTO(Z1 & \"$N$2:$N$12\"),INDIRECTO(Z1 & \"$O$2:$O$12\"),0,-1,1),0)";
            h18.Range["AH6"].FormulaLocal = "=SI(AF6+AG6>0,AF6+AG6,0)";
            h18.Range["G19"].FormulaLocal = "=AH6";
            h18.Range["G20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G21"].FormulaLocal = "=SUMA(C20:G20)";
            h18.Range["G22"].FormulaLocal = "=SI(G19-G21<0,0,G19-G21)";
            h18.Range["G23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"5\"),0)";
            h18.Range["G24"].FormulaLocal = "=SUMA(C23:G23)";
            h18.Range["G25"].FormulaLocal = "=SI((G22-G24)<0,0,(G22-G24))";
            h18.Range["G28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"5\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["G34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"5\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["G36"].FormulaLocal = "=G32-G33-G34-G35";
            h18.Range["G37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"5\"),0)";
            h18.Range["G38"].FormulaLocal = "=G36-G37";
            h18.Range["G39"].FormulaLocal = "=SUMA(C38:G38)";
            h18.Range["G6:G8,G10,G14,G15,G35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["G6:G8,G10,G14,G15,G35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CH()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["H5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H9"].FormulaLocal = "=SUMA(H5:H8)";
            h18.Range["H11"].FormulaLocal = "=H9-H10";
            h18.Range["H12"].FormulaLocal = "=SUMA(C11:H11)";
            h18.Range["H13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"6\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["H16"].FormulaLocal = "=H13-H14+H15";
            h18.Range["H17"].FormulaLocal = "=SUMA(C16:H16)";
            h18.Range["H18"].FormulaLocal = "=SI(H12-H17<0,0,H12-H17)";
            h18.Range["AB7"].FormulaLocal = "=H18";
            h18.Range["AC7"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$7,INDIRECTO(Z1 & \"$P$2:$P$12\"),INDIRECTO(Z1 & \"$P$2:$P$12\"),0,-1,1),0)";
            h18.Range["AD7"].FormulaLocal = "=AB7-AC7";
            h18.Range["AE7"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$7,INDIRECTO(Z1 & \"$P$2:$P$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF7"].FormulaLocal = "=(AD7*AE7)/100";
            h18.Range["AG7"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$7,INDIRECTO(Z1 & \"$P$2:$P$12\"),INDIRECTO(Z1 & \"$Q$2:$Q$12\"),0,-1,1),0)";
            h18.Range["AH7"].FormulaLocal = "=SI(AF7+AG7>0,AF7+AG7,0)";
            h18.Range["H19"].FormulaLocal = "=AH7";
            h18.Range["H20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H21"].FormulaLocal = "=SUMA(C20:H20)";
            h18.Range["H22"].FormulaLocal = "=SI(H19-H21<0,0,H19-H21)";
            h18.Range["H23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"6\"),0)";
            h18.Range["H24"].FormulaLocal = "=SUMA(C23:H23)";
            h18.Range["H25"].FormulaLocal = "=SI((H22-H24)<0,0,(H22-H24))";
            h18.Range["H28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"6\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["H34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"6\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["H36"].FormulaLocal = "=H32-H33-H34-H35";
            h18.Range["H37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"6\"),0)";
            h18.Range["H38"].FormulaLocal = "=H36-H37";
            h18.Range["H39"].FormulaLocal = "=SUMA(C38:H38)";
            h18.Range["H6:H8,H10,H14,H15,H35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["H6:H8,H10,H14,H15,H35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CI()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["I5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I9"].FormulaLocal = "=SUMA(I5:I8)";
            h18.Range["I11"].FormulaLocal = "=I9-I10";
            h18.Range["I12"].FormulaLocal = "=SUMA(C11:I11)";
            h18.Range["I13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"7\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["I16"].FormulaLocal = "=I13-I14+I15";
            h18.Range["I17"].FormulaLocal = "=SUMA(C16:I16)";
            h18.Range["I18"].FormulaLocal = "=SI(I12-I17<0,0,I12-I17)";
            h18.Range["AB8"].FormulaLocal = "=I18";
            h18.Range["AC8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO(Z1 & \"$R$2:$R$12\"),INDIRECTO(Z1 & \"$R$2:$R$12\"),0,-1,1),0)";
            h18.Range["AD8"].FormulaLocal = "=AB8-AC8";
            h18.Range["AE8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO(Z1 & \"$R$2:$R$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF8"].FormulaLocal = "=(AD8*AE8)/100";
            h18.Range["AG8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO(Z1 & \"$R$2:$R$12\"),INDIRECTO(Z1 & \"$S$2:$S$12\"),0,-1,1),0)";
            h18.Range["AH8"].FormulaLocal = "=SI(AF8+AG8>0,AF8+AG8,0)";
            h18.Range["I19"].FormulaLocal = "=AH8";
            h18.Range["I20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I21"].FormulaLocal = "=SUMA(C20:I20)";
            h18.Range["I22"].FormulaLocal = "=SI(I19-I21<0,0,I19-I21)";
            h18.Range["I23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"7\"),0)";
            h18.Range["I24"].FormulaLocal = "=SUMA(C23:I23)";
            h18.Range["I25"].FormulaLocal = "=SI((I22-I24)<0,0,(I22-I24))";
            h18.Range["I28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"7\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["I34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"7\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["I36"].FormulaLocal = "=I32-I33-I34-I35";
            h18.Range["I37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"7\"),0)";
            h18.Range["I38"].FormulaLocal = "=I36-I37";
            h18.Range["I39"].FormulaLocal = "=SUMA(C38:I38)";
            h18.Range["I6:I8,I10,I14,I15,I35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["I6:I8,I10,I14,I15,I35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CJ()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["J5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J9"].FormulaLocal = "=SUMA(J5:J8)";
            h18.Range["J11"].FormulaLocal = "=J9-J10";
            h18.Range["J12"].FormulaLocal = "=SUMA(C11:J11)";
            h18.Range["J13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"8\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["J16"].FormulaLocal = "=J13-J14+J15";
            h18.Range["J17"].FormulaLocal = "=SUMA(C16:J16)";
            h18.Range["J18"].FormulaLocal = "=SI(J12-J17<0,0,J12-J17)";
            h18.Range["AB9"].FormulaLocal = "=J18";
            h18.Range["AC9"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$9,INDIRECTO(Z1 & \"$T$2:$T$12\"),INDIRECTO(Z1 & \"$T$2:$T$12\"),0,-1,1),0)";
            h18.Range["AD9"].FormulaLocal = "=AB9-AC9";
            h18.Range["AE9"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$9,INDIRECTO(Z1 & \"$T$2:$T$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF9"].FormulaLocal = "=(AD9*AE9)/100";
            h18.Range["AG9"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$9,INDIRECTO(Z1 & \"$T$2:$T$12\"),INDIRECTO(Z1 & \"$U$2:$U$12\"),0,-1,1),0)";
            h18.Range["AH9"].FormulaLocal = "=SI(AF9+AG9>0,AF9+AG9,0)";
            h18.Range["J19"].FormulaLocal = "=AH9";
            h18.Range["J20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J21"].FormulaLocal = "=SUMA(C20:J20)";
            h18.Range["J22"].FormulaLocal = "=SI(J19-J21<0,0,J19-J21)";
            h18.Range["J23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"8\"),0)";
            h18.Range["J24"].FormulaLocal = "=SUMA(C23:J23)";
            h18.Range["J25"].FormulaLocal = "=SI((J22-J24)<0,0,(J22-J24))";
            h18.Range["J28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"8\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["J34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"8\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["J36"].FormulaLocal = "=J32-J33-J34-J35";
            h18.Range["J37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"8\"),0)";
            h18.Range["J38"].FormulaLocal = "=J36-J37";
            h18.Range["J39"].FormulaLocal = "=SUMA(C38:J38)";
            h18.Range["J6:J8,J10,J14,J15,J35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["J6:J8,J10,J14,J15,J35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CK()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["K5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K9"].FormulaLocal = "=SUMA(K5:K8)";
            h18.Range["K11"].FormulaLocal = "=K9-K10";
            h18.Range["K12"].FormulaLocal = "=SUMA(C11:K11)";
            h18.Range["K13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"9\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["K16"].FormulaLocal = "=K13-K14+K15";
            h18.Range["K17"].FormulaLocal = "=SUMA(C16:K16)";
            h18.Range["K18"].FormulaLocal = "=SI(K12-K17<0,0,K12-K17)";
            h18.Range["AB10"].FormulaLocal = "=K18";
            h18.Range["AC10"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$10,INDIRECTO(Z1 & \"$V$2:$V$12\"),INDIRECTO(Z1 & \"$V$2:$V$12\"),0,-1,1),0)";
            h18.Range["AD10"].FormulaLocal = "=AB10-AC10";
            h18.Range["AE10"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$10,INDIRECTO(Z1 & \"$V$2:$V$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF10"].FormulaLocal = "=(AD10*AE10)/100";
            h18.Range["AG10"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$10,INDIRECTO(Z1 & \"$V$2:$V$12\"),INDIRECTO(Z1 & \"$W$2:$W$12\"),0,-1,1),0)";
            h18.Range["AH10"].FormulaLocal = "=SI(AF10+AG10>0,AF10+AG10,0)";
            h18.Range["K19"].FormulaLocal = "=AH10";
            h18.Range["K20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K21"].FormulaLocal = "=SUMA(C20:K20)";
            h18.Range["K22"].FormulaLocal = "=SI(K19-K21<0,0,K19-K21)";
            h18.Range["K23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"9\"),0)";
            h18.Range["K24"].FormulaLocal = "=SUMA(C23:K23)";
            h18.Range["K25"].FormulaLocal = "=SI((K22-K24)<0,0,(K22-K24))";
            h18.Range["K28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"9\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["K34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"9\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["K36"].FormulaLocal = "=K32-K33-K34-K35";
            h18.Range["K37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"9\"),0)";
            h18.Range["K38"].FormulaLocal = "=K36-K37";
            h18.Range["K39"].FormulaLocal = "=SUMA(C38:K38)";
            h18.Range["K6:K8,K10,K14,K15,K35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["K6:K8,K10,K14,K15,K35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CL()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["L5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L9"].FormulaLocal = "=SUMA(L5:L8)";
            h18.Range["L11"].FormulaLocal = "=L9-L10";
            h18.Range["L12"].FormulaLocal = "=SUMA(C11:L11)";
            h18.Range["L13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"10\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["L16"].FormulaLocal = "=L13-L14+L15";
            h18.Range["L17"].FormulaLocal = "=SUMA(C16:L16)";
            h18.Range["L18"].FormulaLocal = "=SI(L12-L17<0,0,L12-L17)";
            h18.Range["AB11"].FormulaLocal = "=L18";
            h18.Range["AC11"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$11,INDIRECTO(Z1 & \"$X$2:$X$12\"),INDIRECTO(Z1 & \"$X$2:$X$12\"),0,-1,1),0)";
            h18.Range["AD11"].FormulaLocal = "=AB11-AC11";
            h18.Range["AE11"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$11,INDIRECTO(Z1 & \"$X$2:$X$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF11"].FormulaLocal = "=(AD11*AE11)/100";
            h18.Range["AG11"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$11,INDIRECTO(Z1 & \"$X$2:$X$12\"),INDIRECTO(Z1 & \"$Y$2:$Y$12\"),0,-1,1),0)";
            h18.Range["AH11"].FormulaLocal = "=SI(AF11+AG11>0,AF11+AG11,0)";
            h18.Range["L19"].FormulaLocal = "=AH11";
            h18.Range["L20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L21"].FormulaLocal = "=SUMA(C20:L20)";
            h18.Range["L22"].FormulaLocal = "=SI(L19-L21<0,0,L19-L21)";
            h18.Range["L23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"10\"),0)";
            h18.Range["L24"].FormulaLocal = "=SUMA(C23:L23)";
            h18.Range["L25"].FormulaLocal = "=SI((L22-L24)<0,0,(L22-L24))";
            h18.Range["L28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"10\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["L34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"10\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["L36"].FormulaLocal = "=L32-L33-L34-L35";
            h18.Range["L37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"10\"),0)";
            h18.Range["L38"].FormulaLocal = "=L36-L37";
            h18.Range["L39"].FormulaLocal = "=SUMA(C38:L38)";
            h18.Range["L6:L8,L10,L14,L15,L35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["L6:L8,L10,L14,L15,L35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CM()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["M5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M9"].FormulaLocal = "=SUMA(M5:M8)";
            h18.Range["M11"].FormulaLocal = "=M9-M10";
            h18.Range["M12"].FormulaLocal = "=SUMA(C11:M11)";
            h18.Range["M13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"11\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["M16"].FormulaLocal = "=M13-M14+M15";
            h18.Range["M17"].FormulaLocal = "=SUMA(C16:M16)";
            h18.Range["M18"].FormulaLocal = "=SI(M12-M17<0,0,M12-M17)";
            h18.Range["AB12"].FormulaLocal = "=M18";
            h18.Range["AC12"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$12,INDIRECTO(Z1 & \"$Z$2:$Z$12\"),INDIRECTO(Z1 & \"$Z$2:$Z$12\"),0,-1,1),0)";
            h18.Range["AD12"].FormulaLocal = "=AB12-AC12";
            h18.Range["AE12"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$12,INDIRECTO(Z1 & \"$Z$2:$Z$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF12"].FormulaLocal = "=(AD12*AE12)/100";
            h18.Range["AG12"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$12,INDIRECTO(Z1 & \"$Z$2:$Z$12\"),INDIRECTO(Z1 & \"$AA$2:$AA$12\"),0,-1,1),0)";
            h18.Range["AH12"].FormulaLocal = "=SI(AF12+AG12>0,AF12+AG12,0)";
            h18.Range["M19"].FormulaLocal = "=AH12";
            h18.Range["M20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M21"].FormulaLocal = "=SUMA(C20:M20)";
            h18.Range["M22"].FormulaLocal = "=SI(M19-M21<0,0,M19-M21)";
            h18.Range["M23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"11\"),0)";
            h18.Range["M24"].FormulaLocal = "=SUMA(C23:M23)";
            h18.Range["M25"].FormulaLocal = "=SI((M22-M24)<0,0,(M22-M24))";
            h18.Range["M28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"11\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["M34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"11\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["M36"].FormulaLocal = "=M32-M33-M34-M35";
            h18.Range["M37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"11\"),0)";
            h18.Range["M38"].FormulaLocal = "=M36-M37";
            h18.Range["M39"].FormulaLocal = "=SUMA(C38:M38)";
            h18.Range["M6:M8,M10,M14,M15,M35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["M6:M8,M10,M14,M15,M35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
        public void CN()
        {
            string año = Convert.ToString(h1.Range["C3"].Value);
            h18.Range["N5"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N9"].FormulaLocal = "=SUMA(N5:N8)";
            h18.Range["N11"].FormulaLocal = "=N9-N10";
            h18.Range["N12"].FormulaLocal = "=SUMA(C11:N11)";
            h18.Range["N13"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"I\")+SUMAR.SI.CONJUNTO(CFDIN!$J$2:$J$" + nReg + ",CFDIN!$E$2:$E$" + nReg + ",\"12\")-SUMAR.SI.CONJUNTO(CFDIR!$O$2:$O$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["N16"].FormulaLocal = "=N13-N14+N15";
            h18.Range["N17"].FormulaLocal = "=SUMA(C16:N16)";
            h18.Range["N18"].FormulaLocal = "=SI(N12-N17<0,0,N12-N17)";
            h18.Range["AB13"].FormulaLocal = "=N18";
            h18.Range["AC13"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$13,INDIRECTO(Z1 & \"$AB$2:$AB$12\"),INDIRECTO(Z1 & \"$AB$2:$AB$12\"),0,-1,1),0)";
            h18.Range["AD13"].FormulaLocal = "=AB13-AC13";
            h18.Range["AE13"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$13,INDIRECTO(Z1 & \"$AB$2:$AB$12\"),INDIRECTO(Z1 & \"$E$2:$E$12\"),0,-1,1),0)";
            h18.Range["AF13"].FormulaLocal = "=(AD13*AE13)/100";
            h18.Range["AG13"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$13,INDIRECTO(Z1 & \"$AB$2:$AB$12\"),INDIRECTO(Z1 & \"$AC$2:$AC$12\"),0,-1,1),0)";
            h18.Range["AH13"].FormulaLocal = "=SI(AF13+AG13>0,AF13+AG13,0)";
            h18.Range["N19"].FormulaLocal = "=AH13";
            h18.Range["N20"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$Q$2:$Q$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N21"].FormulaLocal = "=SUMA(C20:N20)";
            h18.Range["N22"].FormulaLocal = "=SI(N19-N21<0,0,N19-N21)";
            h18.Range["N23"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$G$5:$G$27,DYP!$B$5:$B$27,\"12\"),0)";
            h18.Range["N24"].FormulaLocal = "=SUMA(C23:N23)";
            h18.Range["N25"].FormulaLocal = "=SI((N22-N24)<0,0,(N22-N24))";
            h18.Range["N28"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$W$2:$W$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N29"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$V$2:$V$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N30"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$U$2:$U$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N31"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$T$2:$T$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N32"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$P$2:$P$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N33"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"I\")-SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P$" + nReg + ",CFDIR!$M$2:$M$" + nReg + ",\"12\",CFDIR!$F$2:$F$" + nReg + ",\"E\"),0)";
            h18.Range["N34"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$R$2:$R$" + nReg + ",CFDIE!$M$2:$M$" + nReg + ",\"12\",CFDIE!$F$2:$F$" + nReg + ",\"I\"),0)";
            h18.Range["N36"].FormulaLocal = "=N32-N33-N34-N35";
            h18.Range["N37"].FormulaLocal = "=SI.ERROR(SUMAR.SI.CONJUNTO(DYP!$J$5:$J$27,DYP!$B$5:$B$27,\"12\"),0)";
            h18.Range["N38"].FormulaLocal = "=N36-N37";
            h18.Range["N39"].FormulaLocal = "=SUMA(C38:N38)";
            h18.Range["N6:N8,N10,N14,N15,N35"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;
            h18.Range["N6:N8,N10,N14,N15,N35"].Font.Color = Excel.XlRgbColor.rgbBlack;
        }
    }
}
