/*
 * When the sheet starts up, it unlocks itself and writes a fixed report into columns B and C. It
 * also writes two helper tables to the right. The first, in AB:AG, holds limits and factors. The
 * second, in AA:AH, is a tariff lookup that picks a tariff sheet from the year cell B3 and applies
 * it to the taxable base in C19. It then formats and hides formulas, and relocks the sheet last.
 * InternalStartup attaches Hoja20_Startup to the Startup event; the designer code calls it from
 * FinishInitialization before OnStartup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System.Net.Mail;
using System.Xml.Serialization;

namespace BRARODOR
{
	public partial class Hoja20
	{
		private void Hoja20_Startup(object sender, System.EventArgs e)
		{
			Excel::Worksheet Hoja10 = Globals.ThisWorkbook.Application.Sheets["INICIO"];
            this.Unprotect(4954);

            this.Range["C5:C26"].NumberFormat = "#,##0";
            this.Range["C20"].NumberFormat = "#.#0%";
            // FormulaLocal is parsed in the user's Excel language, so the Spanish function names
            // used in this method depend on that locale.
            this.Range["B2"].FormulaLocal = "=INICIO!B2";
            this.Range["B3"].FormulaLocal = "=INICIO!C3";
            this.Range["B4"].Value = "INGRESOS";
            this.Range["B5"].Value = "Ingresos Totales";
            this.Range["B6"].Value = "Ingresos Exentos";
            this.Range["B7"].Value = "Ingresos Acumulables";
            this.Range["B8"].Value = "Deducciones Autorizadas";
            this.Range["B9"].Value = "DEDUCCIONES PERSONALES";
            this.Range["B10"].Value = "Gastos y Honorarios Medicos y Dentales";
            this.Range["B11"].Value = "Gastos Funerarios";
            this.Range["B12"].Value = "Gastos por primas de Seguros de Gastos Medicos";
            this.Range["B13"].Value = "Donativos no Onerosos o Remunerativos";
            this.Range["B14"].Value = "Intereses por Creditos Hipotecarios";
            this.Range["B15"].Value = "Aportaciones Complementarias de Retiro";
            this.Range["B16"].Value = "Transportacion Escolar";
            this.Range["B17"].Value = "Pagos por Servicios educativos";
            this.Range["B18"].Value = "DETERMINACION";
            this.Range["B19"].Value = "BASE GRAVABLE";
            this.Range["B20"].Value = "TASA APLICADA";
            this.Range["B21"].Value = "ISR CALCULADO";
            this.Range["B22"].Value = "PAGOS PROVISIONALES";
            this.Range["B23"].Value = "ISR RETENIDO(-)";
            this.Range["B24"].Value = "SUBSIDIO PARA EL EMPLEO(-)";
            this.Range["B25"].Value = "IMPUESTO A CARGO (FAVOR)";
            this.Range["B26"].Value = "IMPUESTO DECLARADO/PAGADO";
            this.Range["B27"].Value = "DISCREPANCIA";
            //LIMITES 
            this.Range["AB1"].Value = "BASEF";
            this.Range["AC1"].Value = "LINF";
            this.Range["AD1"].Value = "LSUP";
            this.Range["AE1"].Value = "FACTOR";
            this.Range["AF1"].Value = "TASA";
            this.Range["AG1"].Value = "ISR EJER";
            // Each row from 2 to 6 pairs a lower bound (AC) and an upper bound (AD) with a factor
            // (AE); AB2 mirrors the base in C19.
            this.Range["AB2"].FormulaLocal = "=C19";
            this.Range["AC2"].Value = "1";
            this.Range["AD2"].Value = "300000";
            this.Range["AE2"].Value = "1";
            this.Range["AC3"].Value = "300001";
            this.Range["AD3"].Value = "600000";
            this.Range["AE3"].Value = "1.10";
            this.Range["AC4"].Value = "600001";
            this.Range["AD4"].Value = "1000000";
            this.Range["AE4"].Value = "1.5";
            this.Range["AC5"].Value = "1000001";
            this.Range["AD5"].Value = "2500000";
            this.Range["AE5"].Value = "2";
            this.Range["AC6"].Value = "2500001";
            this.Range["AD6"].Value = "3500000";
            this.Range["AE6"].Value = "2.5";
            //TARIFA
            this.Range["AA7"].Value = "TARIFA";
            this.Range["AB7"].Value = "BASE";
            this.Range["AC7"].Value = "LIMITE-I";
            this.Range["AD7"].Value = "EX LIMITE-I";
            this.Range["AE7"].Value = "EX-%";
            this.Range["AF7"].Value = "MARGINAL";
            this.Range["AG7"].Value = "CUOTA";
            this.Range["AH7"].Value = "ISR-AÑO";
            // Looks up the year in B3 exactly and builds a sheet prefix from the matching index;
            // for example, B3 = 2023 gives "T2!". A year that isn't listed falls back to 0, giving
            // "T0!".
            this.Range["AA8"].FormulaLocal = "=\"T\"& BUSCARX(B3,AA9:AA13,AB9:AB13,0,0,1)&\"!\"";
            this.Range["AA9"].Value = "2024";
            this.Range["AA10"].Value = "2023";
            this.Range["AA11"].Value = "2022";
            this.Range["AA12"].Value = "2021";
            this.Range["AA13"].Value = "2020";
            this.Range["AB8"].FormulaLocal = "=C19";
            this.Range["AB9"].Value = 1;
            this.Range["AB10"].Value = 2;
            this.Range["AB11"].Value = 3;
            this.Range["AB12"].Value = 4;
            this.Range["AB13"].Value = 5;
            // INDIRECTO turns the prefix into a reference such as T2!$B$2:$B$13. Match mode -1
            // takes the largest lower limit that is at most the base, and SI.ERROR yields 0 if the
            // sheet or a match is missing.
            this.Range["AC8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO($AA$8 & \"$B$2:$B$13\"),INDIRECTO($AA$8 & \"$B$2:$B$13\"),0,-1,1),0)";
            // Amount of the base above the lower limit; for example, a base of 10000 with a limit
            // of 8000 gives 2000.
            this.Range["AD8"].FormulaLocal = "=AB8-AC8";
            this.Range["AE8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO($AA$8 & \"$B$2:$B$13\"),INDIRECTO($AA$8 & \"$E$2:$E$13\"),0,-1,1),0)";
            // Percent from AE8 applied to the excess; for example, 2000 at 10 gives 200.
            this.Range["AF8"].FormulaLocal = "=(AD8*AE8)/100";
            this.Range["AG8"].FormulaLocal = "=SI.ERROR(BUSCARX($AB$8,INDIRECTO($AA$8 & \"$B$2:$B$13\"),INDIRECTO($AA$8 & \"$D$2:$D$13\"),0,-1,1),0)";
            // The yearly tax is the fixed quota plus the marginal part, floored at 0.
            this.Range["AH8"].FormulaLocal = "=SI(AF8+AG8>0,AF8+AG8,0)";
            //FORMATO*********************
            this.Range["B1:C1"].MergeCells = true;
            this.get_Range("B1,C9").HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;
            this.get_Range("B2:B27").HorizontalAlignment = Office.XlHAlign.xlHAlignLeft;
            this.Range["B1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            this.Range["B1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["B4:C4,B9:C9,B18:C18,B28:C28"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.get_Range("B:B").ColumnWidth = 40;
            this.get_Range("C:C").ColumnWidth = 14;
            // Hidden formulas only take effect once the sheet is protected, which is why Protect
            // comes after this line.
            this.Range["C3:C27"].FormulaHidden = true;
            this.Protect(Password: 4954);
        }

		private void Hoja20_Shutdown(object sender, System.EventArgs e)
		{
		}

		#region Código generado por el Diseñador de VSTO

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InternalStartup()
		{
			// Without this wiring, none of the setup in Hoja20_Startup would run.
			this.Startup += new System.EventHandler(Hoja20_Startup);
			this.Shutdown += new System.EventHandler(Hoja20_Shutdown);
		}
		
		#endregion
	}
}
