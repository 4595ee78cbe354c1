namespace BRARODOR
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem1 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem2 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem3 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem4 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem5 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem6 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem7 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem8 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem9 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem10 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem11 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem12 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem13 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem14 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem15 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem16 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem17 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem18 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem19 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem20 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem21 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem22 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem23 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem24 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem25 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem26 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem27 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem28 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem29 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem30 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem31 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem32 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItem33 = this.Factory.CreateRibbonDropDownItem();
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.dropDown1 = this.Factory.CreateRibbonDropDown();
            this.button2 = this.Factory.CreateRibbonButton();
            this.dropDown2 = this.Factory.CreateRibbonDropDown();
            this.dropDown3 = this.Factory.CreateRibbonDropDown();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.dropDown7 = this.Factory.CreateRibbonDropDown();
            this.dropDown9 = this.Factory.CreateRibbonDropDown();
            this.button6 = this.Factory.CreateRibbonButton();
            this.dropDown10 = this.Factory.CreateRibbonDropDown();
            this.button3 = this.Factory.CreateRibbonButton();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.dropDown8 = this.Factory.CreateRibbonDropDown();
            this.button5 = this.Factory.CreateRibbonButton();
            this.button4 = this.Factory.CreateRibbonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group4);
            this.tab1.Label = "GARVINEX-PF";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.button1);
            this.group1.Items.Add(this.separator1);
            this.group1.Items.Add(this.dropDown1);
            this.group1.Items.Add(this.dropDown2);
            this.group1.Items.Add(this.dropDown3);
            this.group1.Label = "-  COMPROBANTES FISCALES -";
            this.group1.Name = "group1";
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Image = global::BRARODOR.Properties.Resources.ABRIR01;
            this.button1.Label = "ARCHIVOS XML";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // dropDown1
            // 
            this.dropDown1.Buttons.Add(this.button2);
            ribbonDropDownItem1.Label = "SELECT";
            ribbonDropDownItem2.Label = "CFDIE";
            ribbonDropDownItem3.Label = "CFDIC";
            ribbonDropDownItem4.Label = "CFDIR";
            ribbonDropDownItem5.Label = "CFDIN";
            this.dropDown1.Items.Add(ribbonDropDownItem1);
            this.dropDown1.Items.Add(ribbonDropDownItem2);
            this.dropDown1.Items.Add(ribbonDropDownItem3);
            this.dropDown1.Items.Add(ribbonDropDownItem4);
            this.dropDown1.Items.Add(ribbonDropDownItem5);
            this.dropDown1.Label = "CARPETAS";
            this.dropDown1.Name = "dropDown1";
            this.dropDown1.ButtonClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            this.dropDown1.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown1_SelectionChanged);
            // 
            // button2
            // 
            this.button2.Image = global::BRARODOR.Properties.Resources.ABRIR01;
            this.button2.Label = "VER XML";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            // 
            // dropDown2
            // 
            ribbonDropDownItem6.Label = "SELECT";
            ribbonDropDownItem7.Label = "FOLIO";
            ribbonDropDownItem8.Label = "FECHA";
            this.dropDown2.Items.Add(ribbonDropDownItem6);
            this.dropDown2.Items.Add(ribbonDropDownItem7);
            this.dropDown2.Items.Add(ribbonDropDownItem8);
            this.dropDown2.Label = "ORDENAR";
            this.dropDown2.Name = "dropDown2";
            this.dropDown2.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown2_SelectionChanged);
            // 
            // dropDown3
            // 
            ribbonDropDownItem9.Label = "SELECT";
            ribbonDropDownItem10.Label = "RFC";
            ribbonDropDownItem11.Label = "PERIODO";
            ribbonDropDownItem12.Label = "T COMPROBANTE";
            this.dropDown3.Items.Add(ribbonDropDownItem9);
            this.dropDown3.Items.Add(ribbonDropDownItem10);
            this.dropDown3.Items.Add(ribbonDropDownItem11);
            this.dropDown3.Items.Add(ribbonDropDownItem12);
            this.dropDown3.Label = "FILTRAR";
            this.dropDown3.Name = "dropDown3";
            this.dropDown3.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown3_SelectionChanged);
            // 
            // group3
            // 
            this.group3.Items.Add(this.dropDown7);
            this.group3.Items.Add(this.dropDown9);
            this.group3.Items.Add(this.dropDown10);
            this.group3.Items.Add(this.button3);
            this.group3.Label = "-     CALCULOS      -";
            this.group3.Name = "group3";
            // 
            // dropDown7
            // 
            ribbonDropDownItem13.Label = "SELECT";
            ribbonDropDownItem14.Label = "MENSUAL";
            ribbonDropDownItem15.Label = "ANUAL";
            ribbonDropDownItem16.Label = "DYP";
            ribbonDropDownItem17.Label = "DEC PRESENTADAS(PDF)";
            ribbonDropDownItem18.Label = "MONITOR";
            this.dropDown7.Items.Add(ribbonDropDownItem13);
            this.dropDown7.Items.Add(ribbonDropDownItem14);
            this.dropDown7.Items.Add(ribbonDropDownItem15);
            this.dropDown7.Items.Add(ribbonDropDownItem16);
            this.dropDown7.Items.Add(ribbonDropDownItem17);
            this.dropDown7.Items.Add(ribbonDropDownItem18);
            this.dropDown7.Label = "CALCULOS";
            this.dropDown7.Name = "dropDown7";
            this.dropDown7.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown7_SelectionChanged);
            // 
            // dropDown9
            // 
            this.dropDown9.Buttons.Add(this.button6);
            ribbonDropDownItem19.Label = "SELECT";
            ribbonDropDownItem20.Label = "INTEGRACION";
            ribbonDropDownItem21.Label = "TIPOS";
            ribbonDropDownItem22.Label = "TOPE DEDUCCION";
            ribbonDropDownItem23.Label = "LIMPIAR DATOS";
            this.dropDown9.Items.Add(ribbonDropDownItem19);
            this.dropDown9.Items.Add(ribbonDropDownItem20);
            this.dropDown9.Items.Add(ribbonDropDownItem21);
            this.dropDown9.Items.Add(ribbonDropDownItem22);
            this.dropDown9.Items.Add(ribbonDropDownItem23);
            this.dropDown9.Label = "ACTIVO FIJO";
            this.dropDown9.Name = "dropDown9";
            this.dropDown9.ButtonClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button6_Click);
            this.dropDown9.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown9_SelectionChanged);
            // 
            // button6
            // 
            this.button6.Label = "CALCULAR DEP";
            this.button6.Name = "button6";
            // 
            // dropDown10
            // 
            ribbonDropDownItem24.Label = "SELECT";
            ribbonDropDownItem25.Label = "2024";
            ribbonDropDownItem26.Label = "2023";
            ribbonDropDownItem27.Label = "2022";
            ribbonDropDownItem28.Label = "2021";
            ribbonDropDownItem29.Label = "2020";
            ribbonDropDownItem30.Label = "INPC";
            this.dropDown10.Items.Add(ribbonDropDownItem24);
            this.dropDown10.Items.Add(ribbonDropDownItem25);
            this.dropDown10.Items.Add(ribbonDropDownItem26);
            this.dropDown10.Items.Add(ribbonDropDownItem27);
            this.dropDown10.Items.Add(ribbonDropDownItem28);
            this.dropDown10.Items.Add(ribbonDropDownItem29);
            this.dropDown10.Items.Add(ribbonDropDownItem30);
            this.dropDown10.Label = "TARIFAS ISR";
            this.dropDown10.Name = "dropDown10";
            this.dropDown10.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown10_SelectionChanged);
            // 
            // button3
            // 
            this.button3.Label = "COBROS / PAGOS";
            this.button3.Name = "button3";
            this.button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // group4
            // 
            this.group4.Items.Add(this.dropDown8);
            this.group4.Items.Add(this.button5);
            this.group4.Items.Add(this.button4);
            this.group4.Label = "-      HERRAMIENTAS:      -";
            this.group4.Name = "group4";
            // 
            // dropDown8
            // 
            ribbonDropDownItem31.Label = "SELECT";
            ribbonDropDownItem32.Label = "FILA";
            ribbonDropDownItem33.Label = "HOJA";
            this.dropDown8.Items.Add(ribbonDropDownItem31);
            this.dropDown8.Items.Add(ribbonDropDownItem32);
            this.dropDown8.Items.Add(ribbonDropDownItem33);
            this.dropDown8.Label = "ELIMINAR DATOS";
            this.dropDown8.Name = "dropDown8";
            this.dropDown8.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDown8_SelectionChanged);
            // 
            // button5
            // 
            this.button5.Label = "OCULTAR HOJA";
            this.button5.Name = "button5";
            this.button5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Label = "MANUAL DE OPERACION";
            this.button4.Name = "button4";
            this.button4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.ResumeLayout(false);

        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown7;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button6;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown10;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown8;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button4;
        internal System.Windows.Forms.OpenFileDialog openFileDialog1;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }

        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory) : base(factory)
        {
        }
    }
}
