/*
 * Handles the report period chosen in cbRPF. Startup writes a year table in Z2:AA6 and a formula
 * in Z1 that builds a sheet prefix from the year in INICIO!C3. A month number runs that month's
 * Aux15 action, "1-12" runs all twelve in order, and "0-12" clears the report ranges. Every path
 * unprotects the sheet before writing and protects it again afterwards, including on failure.
 */
using System;
using System.Windows.Forms;

namespace BRARODOR
{
    public partial class Hoja15
    {
        private void Hoja15_Startup(object sender, System.EventArgs e)
        {
            this.Unprotect(4954);
            // Owner-drawn only until the first drop-down, when cbRPF_DropDown switches it to
            // Normal.
            cbRPF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            //TARIFA DEL EJERCICIO (Z1), LA LEEN LAS FORMULAS DE Aux15
            this.Range["Z1"].FormulaLocal = "=\"T\"& BUSCARX(INICIO!C3,Z2:Z6,AA2:AA6,0,0,1)&\"!\"";
            this.Range["Z2"].Value = "2024";
            this.Range["Z3"].Value = "2023";
            this.Range["Z4"].Value = "2022";
            this.Range["Z5"].Value = "2021";
            this.Range["Z6"].Value = "2020";
            // Example: with INICIO!C3 matching "2023", BUSCARX returns 2 from AA3, so Z1 becomes
            // T2!.
            this.Range["AA2"].Value = 1;
            this.Range["AA3"].Value = 2;
            this.Range["AA4"].Value = 3;
            this.Range["AA5"].Value = 4;
            this.Range["AA6"].Value = 5;
            this.Protect(4954);
        }

        private void Hoja15_Shutdown(object sender, System.EventArgs e)
        {
        }

        #region Código generado por VSTO

        private void InternalStartup()
        {
            this.cbRPF.DropDown += new System.EventHandler(this.cbRPF_DropDown);
            this.cbRPF.SelectedIndexChanged += new System.EventHandler(this.cbRPF_SelectedIndexChanged);
            this.Startup += new System.EventHandler(this.Hoja15_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja15_Shutdown);
        }

        private void cbRPF_SelectedIndexChanged(object sender, EventArgs e)
        {
            string repo = cbRPF.Text;
            if (repo == "0-12")
            {
                this.Unprotect(4954);
                this.Range["C5:N5,C9:N9,C11:N13,C16:N25,C28:N34,C36:N39"].ClearContents();
                this.Protect(4954);
                return;
            }
            try
            {
                this.Unprotect(4954);// para desproteger hoja y editar en otra seccion
                Aux15 l = new Aux15();
                // Index 0 is month 1, so "3" runs meses[2], which is l.CE.
                Action[] meses = { l.CC, l.CD, l.CE, l.CF, l.CG, l.CH, l.CI, l.CJ, l.CK, l.CL, l.CM, l.CN };
                if (repo == "1-12")
                {
                    foreach (Action mes in meses) mes();
                }
                else
                {
                    // Text that is not a number, such as "PERIODO", throws here and goes to the
                    // catch.
                    meses[Convert.ToInt32(repo) - 1]();
                }
                this.Protect(4954);// para proteger de nuevo.
            }
            catch
            {
                // Re-protects so a failed calculation does not leave the sheet unlocked.
                this.Protect(4954);
                MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cbRPF_DropDown(object sender, EventArgs e)
        {
            cbRPF.DrawMode = System.Windows.Forms.DrawMode.Normal;// go back to the normal color in combox
        }
        #endregion
    }
}
