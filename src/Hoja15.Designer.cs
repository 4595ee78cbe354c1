namespace BRARODOR
{
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(9)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class Hoja15 : global::Microsoft.Office.Tools.Excel.WorksheetBase
    {
        internal global::Microsoft.Office.Tools.Excel.Controls.ComboBox cbRPF;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja15(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "Hoja15", "Hoja15")
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            Globals.Hoja15 = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.cbRPF = new global::Microsoft.Office.Tools.Excel.Controls.ComboBox(Globals.Factory, this.ItemProvider, this.HostContext, "3CA7E5A8A3AFD136BE63BDD13E6A9777633BE3", "3CA7E5A8A3AFD136BE63BDD13E6A9777633BE3", this, "cbRPF");
            this.cbRPF.AllowDrop = true;
            this.cbRPF.BackColor = global::System.Drawing.Color.LightGreen;
            this.cbRPF.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "1-12", "0-12" });
            this.cbRPF.Name = "cbRPF";
            this.cbRPF.Text = "PERIODO";
            this.cbRPF.Visible = false;
            this.cbRPF.BindingContext = this.BindingContext;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }
    }
}
