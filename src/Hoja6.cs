/*
 * Lays out and protects a fixed-asset depreciation worksheet each time the workbook starts. The
 * constructor and Initialize register the sheet in Globals and load any cached data.
 * FinishInitialization then attaches Hoja6_Startup to the Startup event and raises it, so the
 * layout code runs only after initialization. Hoja6_Startup unprotects the sheet and applies
 * number formats, titles, column headings, row-3 total formulas, colors, alignment and widths over
 * rows 5 to a fixed last row. It then marks which cells stay editable and protects the sheet
 * again.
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
    /// Host-item class for one worksheet of the document-level workbook. Its base class supplies
    /// Range, Protect, the Startup event and the DataHost used by the caching helpers below.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(10)]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed class Hoja6 : Microsoft.Office.Tools.Excel.WorksheetBase
    {
        /// <summary>
        /// Holds Type.Missing, the value COM interop expects for an omitted optional argument.
        /// </summary>
        private object missing = global::System.Type.Missing;

        /// <summary>
        /// Rewrites the whole layout on every startup, so headings or formats changed by hand are
        /// restored on the next open. It writes values only in rows 1 to 4 and only formats the
        /// data rows, so entries typed from row 5 down are kept.
        /// </summary>
        private void Hoja6_Startup(object sender, System.EventArgs e)
        {
            // Last data row, kept as text because it is only concatenated into range addresses:
            // "C5:E" + final gives "C5:E100". Changing it moves the date format, the row-3 sums
            // and the locked and hidden ranges together.
            string final = "100";

            // The sheet is unprotected before the writes below because Excel rejects most changes
            // to a protected sheet. Protect at the end takes the same argument, so the two calls
            // must be kept matched.
            this.Unprotect(4954);
            // Column-wide number formats: amounts in F and AE:AL get two decimals, AN gets four
            // decimals, H and AO show whole numbers with thousands separators, and P:AA show bare
            // digits.
            this.get_Range("F:F,AE:AL").NumberFormat = "#,###.00";
            this.get_Range("AN:AN").NumberFormat = "#.0000";
            this.get_Range("H:H,AO:AO").NumberFormat = "#,##0";
            this.get_Range("P:AA").NumberFormat = "##";
            // Only the data rows of the three date columns get a day/month/year format, leaving
            // the labels in rows 3 and 4 as plain text.
            this.get_Range("C5:E" + final).NumberFormat = "dd/MM/yyyy";

            this.Range["A1"].set_Value(Type.Missing, "CEDULA DE INTEGRACION DE ACTIVOS Y CALCULO DE SU DEPRECIACION");
            // FormulaLocal takes formulas in the workbook's local language, so the function names
            // used here (Suma, SI.ERROR, FECHA) must stay in that form. A2 and A3 only mirror
            // cells on the INICIO sheet.
            this.Range["A2"].FormulaLocal = "=INICIO!$B$2";
            this.Range["Y2"].set_Value(Type.Missing, "EJER ACT");
            this.Range["Z2"].set_Value(Type.Missing, "EJER ANT");
            this.Range["A3"].FormulaLocal = "=INICIO!$C$3";
            this.Range["C3"].set_Value(Type.Missing, "DD/MM/AAAA");
            this.Range["D3"].set_Value(Type.Missing, "DD/MM/AAAA");
            this.Range["E3"].set_Value(Type.Missing, "SUMA >>");
            // Y3 and Z3 build year-end dates from the year in A3. If A3 holds year N, Y3 is 31
            // December of N and Z3 is 31 December of N-1. If FECHA cannot use the value in A3, the
            // cell shows "-" instead of an error.
            this.Range["Y3"].FormulaLocal = "=SI.ERROR(FECHA($A$3,12,31),\"-\")";
            this.Range["Z3"].FormulaLocal = "=SI.ERROR(FECHA($A$3-1,12,31),\"-\")";
            // Row 4 holds the headings of the data block. Row 3 carries the totals plus a few
            // labels, such as G3 standing above the G4 heading.
            this.Range["A4"].set_Value(Type.Missing, "DESCRIPCION");
            this.Range["B4"].set_Value(Type.Missing, "TIPO");
            this.Range["C4"].set_Value(Type.Missing, "FECHA ADQ");
            this.Range["D4"].set_Value(Type.Missing, "FECHA INICIO");
            this.Range["E4"].set_Value(Type.Missing, "FECHA BAJA");
            this.Range["F4"].set_Value(Type.Missing, "MOI");
            this.Range["G3"].set_Value(Type.Missing, "TDEDUCCION");
            this.Range["G4"].set_Value(Type.Missing, "(N/H)");
            this.Range["H4"].set_Value(Type.Missing, "TMONTO");
            this.Range["I4"].set_Value(Type.Missing, "IDTIPO");
            this.Range["J4"].set_Value(Type.Missing, "TASACONT");
            this.Range["K4"].set_Value(Type.Missing, "TASAFIS");
            this.Range["L4"].set_Value(Type.Missing, "MES ADQ");
            this.Range["M4"].set_Value(Type.Missing, "AÑO ADQ");
            this.Range["N4"].set_Value(Type.Missing, "MES INI");
            this.Range["O4"].set_Value(Type.Missing, "AÑO INI");
            this.Range["P4"].set_Value(Type.Missing, "MESEST DEPC");
            this.Range["Q4"].set_Value(Type.Missing, "MESEST DEPF");
            this.Range["R4"].set_Value(Type.Missing, "MESESP DEPC");
            this.Range["S4"].set_Value(Type.Missing, "MESESP DEPF");
            this.Range["T4"].set_Value(Type.Missing, "MESESD DEPC");
            this.Range["U4"].set_Value(Type.Missing, "MESESD DEPF");
            this.Range["V4"].set_Value(Type.Missing, "DEP ACUMC");
            this.Range["W4"].set_Value(Type.Missing, "DEP ACUMF");
            this.Range["X4"].set_Value(Type.Missing, "DEP EJERC");
            this.Range["Y4"].set_Value(Type.Missing, "DEP EJERF");
            this.Range["Z4"].set_Value(Type.Missing, "DEP REMC");
            this.Range["AA4"].set_Value(Type.Missing, "DEP REMF");
            this.Range["AB4"].set_Value(Type.Missing, "$DEPC MES");
            this.Range["AC4"].set_Value(Type.Missing, "$DEPF MES");
            this.Range["AE4"].set_Value(Type.Missing, "DEP ANTC");
            this.Range["AF4"].set_Value(Type.Missing, "DEP ANTF");
            this.Range["AG4"].set_Value(Type.Missing, "DEP EJERC");
            this.Range["AH4"].set_Value(Type.Missing, "DEP EJERF");
            this.Range["AI4"].set_Value(Type.Missing, "DEP ACUMC");
            this.Range["AJ4"].set_Value(Type.Missing, "DEP ACUMF");
            this.Range["AK4"].set_Value(Type.Missing, "DEP REMC");
            this.Range["AL4"].set_Value(Type.Missing, "DEP REMF");
            this.Range["AM4"].set_Value(Type.Missing, "1/2 EJER");
            this.Range["AN4"].set_Value(Type.Missing, "FACTOR");
            this.Range["AO4"].set_Value(Type.Missing, "DEP ACTF");
            this.Range["AF2"].set_Value(Type.Missing, "AJ CONTABLE");
            this.Range["AN2"].set_Value(Type.Missing, "AJ FISCAL");

            // Each row-3 total sums its column from row 5 to the last data row, so the heading
            // rows are excluded. Anything entered below final is not counted.
            this.Range["F3"].FormulaLocal = "=Suma(F5:F" + final + ")";
            this.Range["AE3"].FormulaLocal = "=Suma(AE5:AE" + final + ")";
            this.Range["AF3"].FormulaLocal = "=Suma(AF5:AF" + final + ")";
            this.Range["AG3"].FormulaLocal = "=Suma(AG5:AG" + final + ")";
            this.Range["AH3"].FormulaLocal = "=Suma(AH5:AH" + final + ")";
            this.Range["AI3"].FormulaLocal = "=Suma(AI5:AI" + final + ")";
            this.Range["AJ3"].FormulaLocal = "=Suma(AJ5:AJ" + final + ")";
            this.Range["AK3"].FormulaLocal = "=Suma(AK5:AK" + final + ")";
            this.Range["AL3"].FormulaLocal = "=Suma(AL5:AL" + final + ")";
            this.Range["AO3"].FormulaLocal = "=Suma(AO5:AO" + final + ")";

            // Colors: a black title bar in A1, a gray heading row, a light yellow totals row, and
            // green for AG2 and AO2, the two cells outside the data block that are unlocked
            // further down.
            this.Range["A1"].Interior.Color = Excel.XlRgbColor.rgbBlack;
            this.Range["A1"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["A4:AO4"].Interior.Color = Excel.XlRgbColor.rgbGray;
            this.Range["A4:AO4"].Font.Color = Excel.XlRgbColor.rgbWhite;
            this.Range["C3:AO3"].Interior.Color = Excel.XlRgbColor.rgbLightGoldenrodYellow;
            this.Range["AG2,AO2"].Interior.Color = Excel.XlRgbColor.rgbLightGreen;

            this.get_Range("A2,A3").HorizontalAlignment = Office.XlHAlign.xlHAlignLeft;
            this.get_Range("E3").HorizontalAlignment = Office.XlHAlign.xlHAlignRight;
            this.get_Range("A4:AO4,C3,D3,Y2,Z2,G:G,AM:AM").HorizontalAlignment = Office.XlHAlign.xlHAlignCenter;

            // The description and type columns are widened the most, and amount columns get a
            // common width so the #,###.00 values fit.
            this.get_Range("A:B").ColumnWidth = 24;
            this.get_Range("F:F,H:H,AE:AL,AO:AO").ColumnWidth = 14;
            // FormulaHidden and Locked only take effect once the sheet is protected. The INICIO
            // links, the totals and every cell from H to AO in the data rows keep their formulas
            // out of the formula bar. A:G of the data rows plus AG2 and AO2 are unlocked for
            // entry; other cells keep their existing Locked setting, which Excel defaults to
            // locked.
            this.Range["A2,A3,AE3:AO3,H5:AO" + final].FormulaHidden = true;
            this.Range["A5:G" + final + ",AG2,AO2"].Locked = false;
            // Protecting last makes the settings above enforceable. Moving this call earlier would
            // make the writes after it fail on the protected sheet.
            this.Protect(4954);
        }

        /// <summary>
        /// Wired to Shutdown but empty; nothing is saved or reset when the sheet closes.
        /// </summary>
        private void Hoja6_Shutdown(object sender, System.EventArgs e)
        {

        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Hoja6_Startup);
            this.Shutdown += new System.EventHandler(Hoja6_Shutdown);
        }
        
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Hoja6(global::Microsoft.Office.Tools.Excel.Factory factory, global::System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "Hoja6", "Hoja6")
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            // Publishes this instance as Globals.Hoja6 so other code can reach the sheet. It then
            // loads cached data before running the control, component and data steps, all of which
            // are empty here.
            base.Initialize();
            Globals.Hoja6 = this;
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
            // Order matters: the handlers must be attached before OnStartup raises Startup.
            // Otherwise Hoja6_Startup would never run.
            this.InternalStartup();
            this.OnStartup();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            // Runs the empty BindToData step between BeginInit and EndInit, so any bindings are
            // set up as one batch.
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            // Without a data host, caching is skipped entirely. With one, cached members are
            // filled only once the host reports its cache as initialized.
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
        /// StartCaching, StopCaching, IsCached and NeedsFill pass the member name to DataHost for
        /// this host item. Unlike InitializeCachedData, they do not check DataHost for null, so a
        /// data host must exist before they are called.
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
