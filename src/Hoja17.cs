/*
 * Sets up and drives a monthly tax worksheet in an Excel VSTO workbook. On startup it unprotects
 * the sheet, formats ranges, writes the labels for the ISR and IVA blocks and an auxiliary table
 * in columns AA to AE, sets cosmetics and cell locking, and protects the sheet again. The combo
 * box cbRSC, hidden by the designer, drives recalculation. Picking a month runs the matching Aux17
 * method, "1-12" runs all twelve in order, and "0-12" clears the computed rows. Each of these
 * actions is wrapped in an Unprotect and Protect pair that uses the same key.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using BRARODOR;
using Microsoft.Office.Tools.Excel;
using System.Drawing;

namespace BRARODOR
{
    public partial class Hoja17
    {

        /// <summary>
        /// Startup handler, attached in InternalStartup. It rewrites every label, formula and
        /// format below on each start, so any manual edits to those cells are overwritten.
        /// </summary>
        private void Hoja17_Startup(object sender, System.EventArgs e)
        {
            // Uses the same key as every Protect call in this class. If the sheet was saved with a
            // different key, Unprotect throws and none of the layout below is applied.
            this.Unprotect(4954);//CLAVE PARA DESBLOQUEAR UNA HOJA PROTEGIDA
            // Owner draw is set here and switched back to Normal in cbRSC_DropDown the first time
            // the list opens.
            cbRSC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;//discontinue the color of combobox
            // The text format is applied before AA2:AA13 are filled, so the month numbers "1" to
            // "12" stay stored as text instead of being converted to numbers.
            Range tablaaux = this.get_Range("AA1:AA13");// No. Mes en auxiliar
            tablaaux.NumberFormat = "@";
            // Displays whole units with thousands separators, so 12345.6 shows as 12,346 while the
            // stored value is unchanged. Row 10 is left out because it gets the rate format below.
            Range tabla2 = this.get_Range("C5:N9,C11:N30");// datos, numeros
            tabla2.NumberFormat = "#,##0";
            // Bracket limits show two decimals, so 83333.33 shows as 83,333.33. Because "#,###"
            // has no zero placeholder, a value of 0 shows as ".00".
            Range tablaaux1 = this.get_Range("AC2:AD6");// LINF, LSUP
            tablaaux1.NumberFormat = "#,###.00";
            // Rate cells show two decimals, so 1.5 shows as 1.50 and 0.5 shows as .50.
            Range tablaaux2 = this.get_Range("C10:N10,AF2:AF6");// TASA
            tablaaux2.NumberFormat = "#.00";

            //Titulo
            this.Range["B1"].Value = "CALCULO DEL IMPUESTO SOBRE LA RENTA DEL MES";
            // A bare cross-sheet reference keeps the name linked to INICIO. With no function names
            // or list separators, FormulaLocal reads it the same way in any locale.
            this.Range["B2"].FormulaLocal = "=INICIO!B2";//Nombre
            this.Range["D2"].Value = "REGIMEN:";
            this.Range["E2"].Value = "REGIMEN SIMPLIFICADO DE CONFIANZA";
            //--------------------
            this.Range["B3"].FormulaLocal = "=INICIO!C3";//rfc
            //ISR
            this.Range["B4"].Value = "IMPUESTO SOBRE LA RENTA";
            // Columns C to N hold January to December. The AB formulas and the clearing ranges
            // depend on this exact order.
            this.Range["C4"].Value = "ENE";
            this.Range["D4"].Value = "FEB";
            this.Range["E4"].Value = "MAR";
            this.Range["F4"].Value = "ABR";
            this.Range["G4"].Value = "MAY";
            this.Range["H4"].Value = "JUN";
            this.Range["I4"].Value = "JUL";
            this.Range["J4"].Value = "AGO";
            this.Range["K4"].Value = "SEP";
            this.Range["L4"].Value = "OCT";
            this.Range["M4"].Value = "NOV";
            this.Range["N4"].Value = "DIC";
            // ISR rows 5 to 16. Rows 6 and 7 are unlocked later for input. Rows 5 and 8 to 16 are
            // cleared by the "0-12" choice.
            this.Range["B5"].Value = "CFDI COBRADOS";
            this.Range["B6"].Value = "CFDI COBRADOS EXENTOS";
            this.Range["B7"].Value = "OTROS INGRESOS ACUMULABLES";
            this.Range["B8"].Value = "SUMA INGRESOS ACUMULABLES MES";
            this.Range["B9"].Value = "SUMA INGRESOS ACUMULABLES PERIODO";
            this.Range["B10"].Value = "TASA APLICABLE A LA BASE FISCAL";
            this.Range["B11"].Value = "PAGO PROVISIONAL CALCULADO";
            this.Range["B12"].Value = "RETENCIONES ISR A FAVOR";
            this.Range["B13"].Value = "PAGO PROVISIONAL DETERMINADO";
            this.Range["B14"].Value = "PAGO PROVISIONAL DECLARADO";
            this.Range["B15"].Value = "DIFERENCIA MES";
            this.Range["B16"].Value = "DIFERENCIA ACUMULADA";
            //IVA
            this.Range["B18"].Value = "IMPUESTO AL VALOR AGREGADO";
            // The IVA block uses the same month columns as the ISR block, with its header in row
            // 18.
            this.Range["C18"].Value = "ENE";
            this.Range["D18"].Value = "FEB";
            this.Range["E18"].Value = "MAR";
            this.Range["F18"].Value = "ABR";
            this.Range["G18"].Value = "MAY";
            this.Range["H18"].Value = "JUN";
            this.Range["I18"].Value = "JUL";
            this.Range["J18"].Value = "AGO";
            this.Range["K18"].Value = "SEP";
            this.Range["L18"].Value = "OCT";
            this.Range["M18"].Value = "NOV";
            this.Range["N18"].Value = "DIC";
            // IVA rows 19 to 30. Row 26 is unlocked later for input. Rows 19 to 25 and 27 to 30
            // are cleared by "0-12".
            this.Range["B19"].Value = "ACTIVIDADES GRAVADAS AL 16 %";
            this.Range["B20"].Value = "ACTIVIDADES GRAVADAS AL 8 %";
            this.Range["B21"].Value = "ACTIVIDADES GRAVADAS AL 0 %";
            this.Range["B22"].Value = "ACTIVIDADES EXENTAS";
            this.Range["B23"].Value = "IVA TRASLADADO";
            this.Range["B24"].Value = "IVA ACREDITABLE";
            this.Range["B25"].Value = "IVA RETENIDO";
            this.Range["B26"].Value = "ACREDITAMIENTO SALDOS A FAVOR";
            this.Range["B27"].Value = "IMPUESTO A PAGAR (FAVOR)";
            this.Range["B28"].Value = "IMPUESTO PAGADO (DECLARADO)";
            this.Range["B29"].Value = "DIFERENCIA A CARGO MES";
            this.Range["B30"].Value = "DIFERENCIA A CARGO ACUMULADA";
            //AUXILIAR
            this.Range["AA1"].Value = "MES";
            // Header row of the auxiliary table that sits to the right of the visible layout.
            this.Range["AB1"].Value = "BASEF";
            this.Range["AC1"].Value = "LINF";
            this.Range["AD1"].Value = "LSUP";
            this.Range["AE1"].Value = "FACTOR";
            this.Range["AF1"].Value = "TASA";
            this.Range["AG1"].Value = "ISR MES";
            // One row per month, so auxiliary row r holds month r-1. For example, AA2 is month 1
            // and AA13 is month 12.
            this.Range["AA2"].Value = "1";
            this.Range["AA3"].Value = "2";
            this.Range["AA4"].Value = "3";
            this.Range["AA5"].Value = "4";
            this.Range["AA6"].Value = "5";
            this.Range["AA7"].Value = "6";
            this.Range["AA8"].Value = "7";
            this.Range["AA9"].Value = "8";
            this.Range["AA10"].Value = "9";
            this.Range["AA11"].Value = "10";
            this.Range["AA12"].Value = "11";
            this.Range["AA13"].Value = "12";
            // Each AB cell mirrors the row 8 monthly total of the matching month column. AB2 reads
            // C8 (ENE) and AB13 reads N8 (DIC), so auxiliary row r reads column C shifted by r-2.
            this.Range["AB2"].FormulaLocal = "=C8";
            this.Range["AB3"].FormulaLocal = "=D8";
            this.Range["AB4"].FormulaLocal = "=E8";
            this.Range["AB5"].FormulaLocal = "=F8";
            this.Range["AB6"].FormulaLocal = "=G8";
            this.Range["AB7"].FormulaLocal = "=H8";
            this.Range["AB8"].FormulaLocal = "=I8";
            this.Range["AB9"].FormulaLocal = "=J8";
            this.Range["AB10"].FormulaLocal = "=K8";
            this.Range["AB11"].FormulaLocal = "=L8";
            this.Range["AB12"].FormulaLocal = "=M8";
            this.Range["AB13"].FormulaLocal = "=N8";
            // Five bracket rows, 2 to 6, with the lower limit in AC, the upper limit in AD and the
            // factor in AE. Each lower limit starts one step above the previous upper limit. For
            // example, AD3 is 50000 and AC4 is 50001, and AD4 is 83333.33 and AC5 is 83333.34.
            this.Range["AC2"].Value = "1";
            this.Range["AD2"].Value = "25000";
            this.Range["AE2"].Value = "1";
            this.Range["AC3"].Value = "25001";
            this.Range["AD3"].Value = "50000";
            this.Range["AE3"].Value = "1.10";
            this.Range["AC4"].Value = "50001";
            this.Range["AD4"].Value = "83333.33";
            this.Range["AE4"].Value = "1.5";
            this.Range["AC5"].Value = "83333.34";
            this.Range["AD5"].Value = "208333.33";
            this.Range["AE5"].Value = "2";
            this.Range["AC6"].Value = "208333.34";
            this.Range["AD6"].Value = "3500000";
            this.Range["AE6"].Value = "2.5";
            //cosmetica
            this.Range["B:B"].ColumnWidth = 36;
            this.Range["C:N"].ColumnWidth = 12;
            this.Range["AA1:AF1,B4:N4,D2,B18:N18"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            this.Range["B3,B5:B16,B19:B30"].HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            this.Range["B1,B4:N4,B18:N18"].Interior.Color = Excel.XlRgbColor.rgbGray;
            this.Range["B1,B4:N4,B18:N18"].Font.Color = Excel.XlRgbColor.rgbWhite;
            // B17 and B31 are the label cells just below the ISR and IVA blocks.
            this.Range["B17,B31,E2"].Interior.Color = Excel.XlRgbColor.rgbLightSteelBlue;
            this.Range["B6,B7,B26"].Interior.Color = Excel.XlRgbColor.rgbLightGray;
            // These input cells are unlocked so the user can type into them while the sheet is
            // protected. Rows 6, 7 and 26 are also left out of the "0-12" clearing, so user input
            // survives a reset.
            this.Range["C6:N7,C26:N26"].Locked = false;
            // Hidden formulas take effect only while the sheet is protected. These cells then show
            // nothing in the formula bar. B2:C2 and B3 hold the INICIO links.
            this.Range["B2:C2,B3,C5:N5,C8:N16,C19:N25,C27:N30"].FormulaHidden = true;
            //protecion + clave
            this.Protect(4954, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
        }

        /// <summary>
        /// Shutdown handler, attached in InternalStartup. It does no work.
        /// </summary>
        private void Hoja17_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region Código generado por VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            // FinishInitialization calls InternalStartup before OnStartup, so these handlers are
            // attached before Startup fires.
            this.cbRSC.DropDown += new System.EventHandler(this.cbRSC_DropDown);
            this.cbRSC.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.Startup += new System.EventHandler(this.Hoja17_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja17_Shutdown);
        }

        /// <summary>
        /// Dispatches on the item text, not the index. "1" to "12" map to CC through CN in order.
        /// The tests are plain ifs, but the item texts are distinct, so at most one branch runs.
        /// The initial text "PERIODO" matches none of them, so nothing happens.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string repo = cbRSC.Text;
            if (repo == "1")
            {

                // Every month branch follows the same pattern: unprotect, run one Aux17 method,
                // and protect again. Any exception jumps to the catch.
                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    // A new Aux17 is created for each selection, so this class carries no Aux17
                    // state from one pick to the next.
                    Aux17 l = new Aux17();
                    l.CC();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    // Protects again on failure so the sheet is not left unlocked. The same
                    // warning is shown for any exception, whatever its cause.
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "2")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CD();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "3")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CE();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "4")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CF();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "5")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CG();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "6")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CH();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "7")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CI();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "8")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CJ();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "9")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CK();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "10")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CL();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "11")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CM();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

            }
            if (repo == "12")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CN();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
            }
            // Runs all twelve methods in month order on one instance. If, for example, CE throws,
            // then CC and CD have already run, CF to CN are skipped, and the catch protects the
            // sheet and shows the warning.
            if (repo == "1-12")
            {

                try
                {

                    this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                    Aux17 l = new Aux17();
                    l.CC();
                    l.CD();
                    l.CE();
                    l.CF();
                    l.CG();
                    l.CH();
                    l.CI();
                    l.CJ();
                    l.CK();
                    l.CL();
                    l.CM();
                    l.CN();
                    this.Protect(4954);// para proteger de nuevo.
                }
                catch
                {
                    this.Protect(4954);
                    System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
            }
            // Unlike the other branches, this one has no try, so an exception here propagates to
            // the caller.
            if (repo == "0-12")
            {
                this.Unprotect(4954);// para desproteger hoja1 y editar en otra seccion
                // Clears the computed ISR rows 5 and 8 to 16 and the computed IVA rows 19 to 25
                // and 27 to 30. It leaves the input rows 6, 7 and 26, the labels and the auxiliary
                // table untouched.
                this.Range["C5:N5,C8:N16,C19:N25,C27:N30"].ClearContents();
                this.Protect(4954);// para proteger de nuevo.
            }
        }

        /// <summary>
        /// DropDown handler, attached in InternalStartup. It fires each time the list opens.
        /// </summary>
        private void cbRSC_DropDown(object sender, EventArgs e)
        {
            Excel.Worksheet aux = Globals.ThisWorkbook.Application.Sheets["RSC"];
            // After the first opening, the draw mode stays Normal, because nothing in this class
            // sets owner draw again until the next startup.
            cbRSC.DrawMode = System.Windows.Forms.DrawMode.Normal;// go back to the normal color in combox
        }
        #endregion

    }
}
