/*
 * Fills a five-band rate table on startup. Row 1 holds headings. Rows 2 to 6 hold a band number, a
 * monthly lower and upper limit with a percentage, and a yearly lower and upper limit with a
 * percentage. Hoja7_Startup writes the table into this sheet and applies number formats to the
 * matching ranges of the sheet named TRS, which it looks up by name through the Excel application.
 * The remaining members register the sheet in Globals, load cached data, and attach the handlers
 * before raising Startup.
 */
namespace BRARODOR
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Diagnostics;
    using global::Microsoft.Office.Tools.Excel;
    using global::Microsoft.Office.Interop.Excel;
    using global::System.Windows.Forms;
    using Excel = global::Microsoft.Office.Interop.Excel;
    using Office = global::Microsoft.Office.Core;
    
    
    /// <summary>
    /// Host-item class for one worksheet; the base class provides Range, Unprotect, the Startup
    /// event and DataHost.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(16)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed class Hoja7 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        /// <summary>
        /// Holds Type.Missing, the value COM interop expects for an omitted optional argument.
        /// </summary>
        private object missing = global::System.Type.Missing;

        /// <summary>
        /// Overwrites A1:G6 on every startup, so hand edits to the table are replaced by the values
        /// below each time the workbook opens.
        /// </summary>
        private void Hoja7_Startup(object sender, System.EventArgs e)
        {
            // Found by sheet name through Application.Sheets, so the lookup fails if no sheet
            // named TRS is available there.
            Excel.Worksheet trs = Globals.ThisWorkbook.Application.Sheets["TRS"];

            // Unprotects this sheet before the writes below. No Protect call follows in this
            // handler, so the sheet stays unprotected afterward.
            this.Unprotect("4954");
            // These formats go to the TRS sheet rather than to this one. Limits in B:C and E:F get
            // thousands separators and two decimals, and percentages in D and G get two decimals,
            // over the same rows 2 to 6 the table fills.
            trs.Range["B2:C6,E2:F6"].NumberFormat = "#,###.00";
            trs.Range["D2:D6,G2:G6"].NumberFormat = "#.00";

            // Headings: band, then monthly lower limit, upper limit and percent, then the same
            // three for the year.
            this.Range["A1"].set_Value(Type.Missing, "RS");
            this.Range["B1"].set_Value(Type.Missing, "L INF MES");
            this.Range["C1"].set_Value(Type.Missing, "L SUP MES");
            this.Range["D1"].set_Value(Type.Missing, "% MES");
            this.Range["E1"].set_Value(Type.Missing, "L INF AÑO");
            this.Range["F1"].set_Value(Type.Missing, "L SUP AÑO");
            this.Range["G1"].set_Value(Type.Missing, "% AÑO");

            // Each band's lower limit is the previous band's upper limit plus 0.01, so the bands
            // do not overlap. Band 1 ends at 25000.00 a month and band 2 starts at 25000.01. Band
            // numbers in column A are passed as strings, while limits and percentages are passed
            // as doubles.
            this.Range["A2"].set_Value(Type.Missing, "1");
            this.Range["B2"].set_Value(Type.Missing, 1.0);
            this.Range["C2"].set_Value(Type.Missing, 25000.0);
            this.Range["D2"].set_Value(Type.Missing, 1.0);
            // The yearly limits of bands 1 and 2 are exactly twelve times the monthly ones (25000
            // × 12 = 300000). Bands 3 and 4 match only after rounding: 83333.33 × 12 = 999999.96
            // against 1000000.
            this.Range["E2"].set_Value(Type.Missing, 1.0);
            this.Range["F2"].set_Value(Type.Missing, 300000.0);
            this.Range["G2"].set_Value(Type.Missing, 1.0);

            this.Range["A3"].set_Value(Type.Missing, "2");
            this.Range["B3"].set_Value(Type.Missing, 25000.01);
            this.Range["C3"].set_Value(Type.Missing, 50000.0);
            // Percentages rise with the band, from 1.0 through 1.10, 1.50 and 2.0 to 2.50. The
            // monthly and yearly columns of each band carry the same percentage.
            this.Range["D3"].set_Value(Type.Missing, 1.10);
            this.Range["E3"].set_Value(Type.Missing, 300000.01);
            this.Range["F3"].set_Value(Type.Missing, 600000.0);
            this.Range["G3"].set_Value(Type.Missing, 1.10);

            this.Range["A4"].set_Value(Type.Missing, "3");
            this.Range["B4"].set_Value(Type.Missing, 50000.01);
            this.Range["C4"].set_Value(Type.Missing, 83333.33);
            this.Range["D4"].set_Value(Type.Missing, 1.50);
            this.Range["E4"].set_Value(Type.Missing, 600000.01);
            this.Range["F4"].set_Value(Type.Missing, 1000000.0);
            this.Range["G4"].set_Value(Type.Missing, 1.50);

            this.Range["A5"].set_Value(Type.Missing, "4");
            this.Range["B5"].set_Value(Type.Missing, 83333.34);
            this.Range["C5"].set_Value(Type.Missing, 208333.33);
            this.Range["D5"].set_Value(Type.Missing, 2.0);
            this.Range["E5"].set_Value(Type.Missing, 1000000.01);
            this.Range["F5"].set_Value(Type.Missing, 2500000.0);
            this.Range["G5"].set_Value(Type.Missing, 2.0);

            // Band 5 is the last row. A value above its upper limit of 3500000 falls outside every
            // band.
            this.Range["A6"].set_Value(Type.Missing, "5");
            this.Range["B6"].set_Value(Type.Missing, 208333.34);
            this.Range["C6"].set_Value(Type.Missing, 3500000.0);
            this.Range["D6"].set_Value(Type.Missing, 2.50);
            this.Range["E6"].set_Value(Type.Missing, 2500000.01);
            this.Range["F6"].set_Value(Type.Missing, 3500000.0);
            this.Range["G6"].set_Value(Type.Missing, 2.50);

            // Only the heading row is centered; the numeric cells keep Excel's default alignment.
            this.get_Range("A1:G1").HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;
        }

        /// <summary>
        /// Wired to Shutdown but empty; nothing runs when the sheet closes.
        /// </summary>
        private void Hoja7_Shutdown(object sender, System.EventArgs e)
        {

        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Hoja7_Startup);
            this.Shutdown += new System.EventHandler(Hoja7_Shutdown);
        }
        
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja7(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "Hoja7", "Hoja7")
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            // Publishes this instance as Globals.Hoja7 for other code, then fills cached data
            // before the empty control, component and data steps.
            Globals.Hoja7 = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            // The handlers are attached before OnStartup raises Startup, which is what lets
            // Hoja7_Startup run.
            this.InternalStartup();
            this.OnStartup();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            // Runs the empty binding step between BeginInit and EndInit.
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            // No data host means nothing is cached. Otherwise the cache is filled only after the
            // host reports it initialized.
            if (this.DataHost == null)
            {
                return;
            }
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData()
        {
        }

        /// <summary>
        /// This and the next three helpers pass the member name to DataHost without a null check,
        /// so they need a data host to exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }
    }
}
