namespace BRARODOR
{
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisWorkbook : global::Microsoft.Office.Tools.Excel.WorkbookBase
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ThisWorkbook(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "ThisWorkbook", "ThisWorkbook")
        {
            Globals.Factory = factory;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            Globals.ThisWorkbook = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.OnStartup();
        }
    }

    sealed partial class Globals
    {
        private static ThisWorkbook _ThisWorkbook;
        private static Hoja1 _Hoja1;
        private static Hoja2 _Hoja2;
        private static Hoja3 _Hoja3;
        private static Hoja4 _Hoja4;
        private static Hoja5 _Hoja5;
        private static Hoja6 _Hoja6;
        private static Hoja7 _Hoja7;
        private static Hoja8 _Hoja8;
        private static Hoja9 _Hoja9;
        private static Hoja10 _Hoja10;
        private static Hoja11 _Hoja11;
        private static Hoja12 _Hoja12;
        private static Hoja13 _Hoja13;
        private static Hoja14 _Hoja14;
        private static Hoja15 _Hoja15;
        private static Hoja16 _Hoja16;
        private static Hoja17 _Hoja17;
        private static Hoja18 _Hoja18;
        private static Hoja19 _Hoja19;
        private static Hoja20 _Hoja20;
        private static Hoja21 _Hoja21;
        private static Hoja22 _Hoja22;
    }
}
