// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Excel, Microsoft.Office.Tools.Ribbon,
// Microsoft.VisualStudio.Tools.Applications.Runtime): not VSTO, only the members that the workbook's
// code and its generated parts call. Host items wrap the stand-in's sheets; the ribbon's controls
// raise their events when the window (or a test) uses them.
using System;
using System.Collections.Generic;
using System.Linq;
using SustitutoExcel;
using XL = Microsoft.Office.Interop.Excel;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { Index = index; }
        public int Index { get; private set; }
    }

    /// <summary>Caché de datos del documento; el sustituto no la tiene (DataHost es null).</summary>
    public interface IDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}

namespace Microsoft.Office.Tools.Excel
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    public class Factory
    {
        readonly Microsoft.Office.Tools.Ribbon.RibbonFactory ribbonFactory = new Microsoft.Office.Tools.Ribbon.RibbonFactory();
        public Microsoft.Office.Tools.Ribbon.RibbonFactory GetRibbonFactory() { return ribbonFactory; }
    }

    /// <summary>Lo común al libro y a las hojas: inicialización y eventos Startup/Shutdown.</summary>
    public abstract class HostItemBase
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        public XL.Application Application { get { return ExcelHost.Aplicacion; } }
        public IDataHost DataHost { get { return null; } }
        public object ItemProvider { get { return null; } }
        public object HostContext { get { return null; } }

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected void OnStartup() { if (Startup != null) Startup(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }

        internal void Iniciar() { Initialize(); InitializeDataBindings(); }
        internal void Terminar() { FinishInitialization(); }
        internal void Cerrar() { if (Shutdown != null) Shutdown(this, EventArgs.Empty); }
    }

    public class WorkbookBase : HostItemBase
    {
        /// <summary>
        /// All four arguments are ignored in this stub.
        /// </summary>
        public WorkbookBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier) { }
    }

    public class WorksheetBase : HostItemBase
    {
        internal readonly XL.Worksheet Hoja;
        readonly System.Windows.Forms.BindingContext bindingContext = new System.Windows.Forms.BindingContext();

        public WorksheetBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            Hoja = ExcelHost.Aplicacion.Sheets.First(h => h.CodeName == identifier);
        }

        public System.Windows.Forms.BindingContext BindingContext { get { return bindingContext; } }
        public string Name { get { return Hoja.Name; } }
        public XL.Range Range { get { return Hoja.Range; } }
        public XL.Range get_Range(object Cell1, object Cell2 = null) { return Hoja.get_Range(Cell1, Cell2); }
        public void Unprotect(object Password = null) { Hoja.Unprotect(Password); }

        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            // Only Password is passed on and the other protection options are dropped, unlike
            // VSTO, which applies them to the sheet.
            Hoja.Protect(Password);
        }
    }
}

namespace Microsoft.Office.Tools.Excel.Controls
{
    /// <summary>Un ComboBox de Windows Forms colocado en su hoja.</summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// The factory, provider, context and cookie are ignored. The control is only added to its
        /// sheet's list, with no position on the sheet.
        /// </summary>
        public ComboBox(Factory factory, object itemProvider, object hostContext, string primaryCookie, string identifier, WorksheetBase container, string name)
        {
            Name = name;
            container.Hoja.Controles.Add(this);
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        internal RibbonControlEventArgs(RibbonComponent control) { Control = control; }
        public RibbonComponent Control { get; private set; }
    }

    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Cintas = new List<RibbonBase>();
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
        public RibbonSeparator CreateRibbonSeparator() { return new RibbonSeparator(); }
        public RibbonDropDown CreateRibbonDropDown() { return new RibbonDropDown(); }
        public RibbonDropDownItem CreateRibbonDropDownItem() { return new RibbonDropDownItem(); }
    }

    public abstract class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// These layout calls do nothing in this stub.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; private set; }
        public RibbonTab() { Groups = new List<RibbonGroup>(); }
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonComponent> Items { get; private set; }
        public RibbonGroup() { Items = new List<RibbonComponent>(); }
    }

    public class RibbonSeparator : RibbonComponent { }
    public class RibbonDropDownItem : RibbonComponent { }

    public class RibbonButton : RibbonComponent
    {
        public event RibbonControlEventHandler Click;
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }

        /// <summary>El usuario pulsa el botón.</summary>
        public void Pulsar() { if (Click != null) Click(this, new RibbonControlEventArgs(this)); }
    }

    public class RibbonDropDown : RibbonComponent
    {
        RibbonDropDownItem seleccion;
        public event RibbonControlEventHandler SelectionChanged;
        public event RibbonControlEventHandler ButtonClick;
        public List<RibbonButton> Buttons { get; private set; }
        public List<RibbonDropDownItem> Items { get; private set; }
        public RibbonDropDown() { Buttons = new List<RibbonButton>(); Items = new List<RibbonDropDownItem>(); }

        public RibbonDropDownItem SelectedItem
        {
            get { return seleccion ?? Items.FirstOrDefault(); }
            set { seleccion = value; }
        }

        /// <summary>El usuario elige la opción con esa etiqueta.</summary>
        public void Elegir(string etiqueta)
        {
            SelectedItem = Items.First(i => i.Label == etiqueta);
            if (SelectionChanged != null) SelectionChanged(this, new RibbonControlEventArgs(this));
        }

        /// <summary>El usuario pulsa uno de los botones de la lista.</summary>
        public void PulsarBoton(RibbonButton boton) { if (ButtonClick != null) ButtonClick(this, new RibbonControlEventArgs(boton)); }
    }

    public class RibbonBase : RibbonComponent
    {
        public event RibbonUIEventHandler Load;
        public RibbonFactory Factory { get; private set; }
        public List<RibbonTab> Tabs { get; private set; }
        public string RibbonType { get; set; }

        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            Tabs = new List<RibbonTab>();
            factory.Cintas.Add(this);
        }

        internal void Cargar() { if (Load != null) Load(this, new RibbonUIEventArgs()); }
    }

    public class RibbonCollectionBase
    {
        readonly RibbonFactory factory;
        public RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }
        public T GetRibbon<T>() where T : RibbonBase { return factory.Cintas.OfType<T>().FirstOrDefault(); }
    }
}
