namespace BRARODOR
{
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(15)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class Hoja22 : global::Microsoft.Office.Tools.Excel.WorksheetBase
    {
        #region Booklet code

        private void Hoja22_Startup(object sender, System.EventArgs e)
        {
            this.Unprotect(4954);

            cbMonitor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;

            this.get_Range("C5:H9").NumberFormat = "#,##0";

            this.Range["B1"].Value = "MONITOR DE CUMPLIMIENTO FISCAL";
            this.Range["B2"].FormulaLocal = "=INICIO!B2";
            this.Range["B3"].FormulaLocal = "=INICIO!C3";
            this.Range["C2"].FormulaLocal = "=INICIO!B5";
            this.Range["B4"].Value = "CONCEPTOS";

            this.Range["B5"].Value = "ISR MES PERSONAS FISICAS";
            this.Range["B6"].Value = "ISR RETENIDO NOMINA";
            this.Range["B7"].Value = "ISR RETENIDO A TERCEROS";
            this.Range["B8"].Value = "IVA MES PERSONAS FISICAS";
            this.Range["B9"].Value = "IVA RETENIDO A TERCEROS";

            this.Range["C3"].Value = "DETERMINADOS";
            this.Range["E3"].Value = "PAGADOS/APLICADOS";
            this.Range["G3"].Value = "DIFERENCIAS";
            this.Range["D4"].Value = "ACUMULADO";
            this.Range["E4"].Value = "MES";
            this.Range["F4"].Value = "ACUMULADO";
            this.Range["G4"].Value = "MES";
            this.Range["H4"].Value = "ACUMULADO";

            this.get_Range("B:B").ColumnWidth = 44;
            this.get_Range("C:H").ColumnWidth = 14;
            this.get_Range("B4:H4").HorizontalAlignment = global::Microsoft.Office.Core.XlHAlign.xlHAlignCenter;
            this.get_Range("B2:B3").HorizontalAlignment = global::Microsoft.Office.Core.XlHAlign.xlHAlignLeft;

            this.Range["B1"].Interior.Color = global::Microsoft.Office.Interop.Excel.XlRgbColor.rgbBlack;
            this.Range["B1"].Font.Color = global::Microsoft.Office.Interop.Excel.XlRgbColor.rgbWhite;

            this.Range["C3,E3,G3"].Interior.Color = global::Microsoft.Office.Interop.Excel.XlRgbColor.rgbBurlyWood;
            this.Range["B4,D4,F4,H4"].Interior.Color = global::Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightGray;
            this.Range["E4,G4"].Interior.Color = global::Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightYellow;
            this.Range["B10:H10"].Interior.Color = global::Microsoft.Office.Interop.Excel.XlRgbColor.rgbLightSteelBlue;

            this.Range["G5"].FormulaLocal = "=C5-E5";
            this.Range["H5"].FormulaLocal = "=D5-F5";
            this.Range["G6"].FormulaLocal = "=C6-E6";
            this.Range["H6"].FormulaLocal = "=D6-F6";
            this.Range["G7"].FormulaLocal = "=C7-E7";
            this.Range["H7"].FormulaLocal = "=D7-F7";
            this.Range["G8"].FormulaLocal = "=C8-E8";
            this.Range["H8"].FormulaLocal = "=D8-F8";
            this.Range["G9"].FormulaLocal = "=C9-E9";
            this.Range["H9"].FormulaLocal = "=D9-F9";

            this.get_Range("B2:B3,C5:H9").FormulaHidden = true;
            this.Range["C4"].Locked = false;
            
            this.Protect(4954);
        }

        private void Hoja22_Shutdown(object sender, System.EventArgs e)
        {
            cbMonitor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        }
        #endregion

        #region VSTO generated code
        
        private void InternalStartup()
        {
            ((System.Windows.Forms.ComboBox)(this.cbMonitor)).DropDown += new System.EventHandler(this.cbMonitor_DropDown);
            ((System.Windows.Forms.ComboBox)(this.cbMonitor)).SelectedIndexChanged += new System.EventHandler(this.cbMonitor_SelectedIndexChanged);
            this.Startup += new System.EventHandler(this.Hoja22_Startup);
            this.Shutdown += new System.EventHandler(this.Hoja22_Shutdown);            
        }

        private void cbMonitor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.Unprotect(4954);
                Aux22 m = new Aux22();
                m.M1();
                this.Protect(4954);
            }
            catch
            {
                this.Protect(4954);
                System.Windows.Forms.MessageBox.Show("NO SE HA DEFINIDO EL EJERCICIO DE CALCULO", "AVISO DEL PROGRAMA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
        }

        private void cbMonitor_DropDown(object sender, System.EventArgs e)
        {
            cbMonitor.DrawMode = System.Windows.Forms.DrawMode.Normal;
        }

        internal global::Microsoft.Office.Tools.Excel.Controls.ComboBox cbMonitor;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja22(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "Hoja22", "Hoja22")
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            Globals.Hoja22 = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.cbMonitor = new global::Microsoft.Office.Tools.Excel.Controls.ComboBox(Globals.Factory, this.ItemProvider, this.HostContext, "2BF6D4F7F29EC025AD52ACC02D5F8666522AD2", "2BF6D4F7F29EC025AD52ACC02D5F8666522AD2", this, "cbMonitor");
            this.cbMonitor.AllowDrop = true;
            this.cbMonitor.BackColor = global::System.Drawing.Color.LightGreen;
            this.cbMonitor.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "1-12", "0-12" });
            this.cbMonitor.Name = "cbMonitor";
            this.cbMonitor.Text = "PERIODO";
            this.cbMonitor.BindingContext = this.BindingContext;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }
        #endregion
    }
}
