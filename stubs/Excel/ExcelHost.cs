// Stand-in for Excel's start and window, not Excel: opens the workbook's sheet list (Libro.txt beside
// the customization), starts the customization as the VSTO runtime does, and shows a small window:
// the ribbon as a tool strip and a tab per visible sheet with a grid of its cells and its controls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace SustitutoExcel
{
    public static class ExcelHost
    {
        /// <summary>La aplicación del libro abierto.</summary>
        public static Microsoft.Office.Interop.Excel.Application Aplicacion { get; private set; }

        /// <summary>Las cintas de opciones de la personalización abierta.</summary>
        public static List<RibbonBase> Cintas { get; private set; }

        [STAThread]
        static void Main(string[] args)
        {
            Abrir(args.Length > 0 ? args[0] : null);
            System.Windows.Forms.Application.Run(new Ventana());
        }

        /// <summary>Abre el libro y arranca su personalización, como Excel con el runtime de VSTO.</summary>
        public static void Abrir(string personalizacion = null)
        {
            personalizacion = Path.GetFullPath(personalizacion ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BRARODOR.dll"));
            Assembly ensamblado = Assembly.LoadFrom(personalizacion);
            ReiniciarEstaticos(ensamblado);

            var app = new Microsoft.Office.Interop.Excel.Application();
            foreach (string linea in File.ReadAllLines(Path.Combine(Path.GetDirectoryName(personalizacion), "Libro.txt")))
            {
                string[] partes = linea.Split('\t');
                if (partes.Length == 2) app.Hojas.Add(new Worksheet(app, partes[0], partes[1]));
            }
            app.Activa = app.Hojas[0];
            Aplicacion = app;

            var factory = new Factory();
            var elementos = ensamblado.GetTypes()
                .Select(t => new { Tipo = t, Orden = t.GetCustomAttributes(typeof(StartupObjectAttribute), false).Cast<StartupObjectAttribute>().FirstOrDefault() })
                .Where(x => x.Orden != null).OrderBy(x => x.Orden.Index)
                .Select(x => (HostItemBase)Activator.CreateInstance(x.Tipo, factory, (IServiceProvider)null)).ToList();
            foreach (var e in elementos) e.Iniciar();
            foreach (var e in elementos) e.Terminar();

            foreach (Type t in ensamblado.GetTypes().Where(t => typeof(RibbonBase).IsAssignableFrom(t) && !t.IsAbstract))
                Activator.CreateInstance(t);
            Cintas = factory.GetRibbonFactory().Cintas;
            foreach (var c in Cintas) c.Cargar();
        }

        /// <summary>VSTO carga cada documento en un dominio nuevo: aquí se vuelven a su estado inicial los
        /// campos estáticos de la personalización cada vez que se abre el libro.</summary>
        static void ReiniciarEstaticos(Assembly ensamblado)
        {
            foreach (Type t in ensamblado.GetTypes().Where(t => !t.ContainsGenericParameters && !t.Name.StartsWith("<")))
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral))
                    f.SetValue(null, null);
                if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
            }
        }
    }

    /// <summary>La ventana: la cinta como barra de herramientas y una pestaña por hoja visible.</summary>
    class Ventana : Form
    {
        readonly ToolStrip cinta = new ToolStrip { LayoutStyle = ToolStripLayoutStyle.Flow, Dock = DockStyle.Top };
        readonly TabControl pestanas = new TabControl { Dock = DockStyle.Fill };
        bool actualizando;

        public Ventana()
        {
            Text = "Excel (sustituto) - BRARODOR";
            Width = 1200;
            Height = 700;
            foreach (RibbonTab tab in ExcelHost.Cintas.SelectMany(c => c.Tabs))
            {
                cinta.Items.Add(new ToolStripLabel("[" + tab.Label + "]"));
                foreach (RibbonGroup grupo in tab.Groups)
                {
                    cinta.Items.Add(new ToolStripSeparator());
                    foreach (RibbonComponent control in grupo.Items) Agregar(control);
                }
            }
            pestanas.SelectedIndexChanged += delegate
            {
                if (!actualizando && pestanas.SelectedTab != null) { ((Worksheet)pestanas.SelectedTab.Tag).Activate(); Actualizar(); }
            };
            Controls.Add(pestanas);
            Controls.Add(cinta);
            foreach (Worksheet hoja in ExcelHost.Aplicacion.Sheets)
                foreach (Control c in hoja.Controles)
                    if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += delegate { BeginInvoke((Action)Actualizar); };
            Actualizar();
        }

        void Agregar(RibbonComponent control)
        {
            if (control is RibbonSeparator) cinta.Items.Add(new ToolStripSeparator());
            var boton = control as RibbonButton;
            if (boton != null) cinta.Items.Add(new ToolStripButton(boton.Label, null, delegate { boton.Pulsar(); Actualizar(); }));
            var lista = control as RibbonDropDown;
            if (lista == null) return;
            var combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, ToolTipText = lista.Label };
            combo.Items.AddRange(lista.Items.Select(i => (object)i.Label).ToArray());
            combo.SelectedIndex = 0;
            combo.SelectedIndexChanged += delegate { if (!actualizando) { lista.Elegir((string)combo.SelectedItem); Actualizar(); } };
            cinta.Items.Add(new ToolStripLabel(lista.Label + ":"));
            cinta.Items.Add(combo);
            foreach (RibbonButton b in lista.Buttons)
            {
                RibbonButton esteBoton = b;
                cinta.Items.Add(new ToolStripButton(b.Label, null, delegate { lista.PulsarBoton(esteBoton); Actualizar(); }));
            }
        }

        readonly Dictionary<Worksheet, TabPage> paginas = new Dictionary<Worksheet, TabPage>();

        /// <summary>Pone una pestaña por hoja visible y vuelve a llenar la de la hoja activa.</summary>
        void Actualizar()
        {
            actualizando = true;
            var visibles = ExcelHost.Aplicacion.Sheets.Where(h => h.Visible == XlSheetVisibility.xlSheetVisible).ToList();
            foreach (Worksheet hoja in visibles.Where(h => !paginas.ContainsKey(h)))
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
                panel.Controls.AddRange(hoja.Controles.ToArray());
                paginas[hoja] = new TabPage(hoja.Name) { Tag = hoja };
                paginas[hoja].Controls.Add(panel);
            }
            if (!pestanas.TabPages.Cast<TabPage>().Select(p => p.Tag).SequenceEqual(visibles))
            {
                pestanas.Focus(); // el teclado deja la cuadrícula antes de quitar su pestaña
                pestanas.TabPages.Clear();
                pestanas.TabPages.AddRange(visibles.Select(h => paginas[h]).ToArray());
            }
            Worksheet activa = ExcelHost.Aplicacion.Activa;
            if (paginas.ContainsKey(activa) && visibles.Contains(activa))
            {
                TabPage pagina = paginas[activa];
                foreach (var vieja in pagina.Controls.OfType<DataGridView>().ToList()) vieja.Dispose();
                pagina.Controls.Add(Cuadricula(activa));
                pagina.Controls.SetChildIndex(pagina.Controls[pagina.Controls.Count - 1], 0);
                pestanas.SelectedTab = pagina;
                pagina.Controls[0].Focus(); // el teclado va a la cuadrícula nueva, no a la que se quitó
            }
            actualizando = false;
        }

        DataGridView Cuadricula(Worksheet hoja)
        {
            // The grid shows at most 100 rows past the last used one and at least 52 columns,
            // whereas an Excel sheet always offers 1,048,576 rows and 16,384 columns.
            int filas = Math.Max(hoja.UltimaFila() + 100, 100), columnas = Math.Max(hoja.UltimaColumna() + 3, 52);
            var rejilla = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ColumnCount = columnas, RowCount = filas };
            for (int c = 1; c <= columnas; c++) rejilla.Columns[c - 1].HeaderText = Area.Letras(c);
            foreach (var celda in hoja.Celdas)
                rejilla[celda.Key.Item2 - 1, celda.Key.Item1 - 1].Value = celda.Value.Formula ?? Convert.ToString(celda.Value.Valor, CultureInfo.InvariantCulture);
            for (int f = 1; f <= filas; f++)
            {
                rejilla.Rows[f - 1].HeaderCell.Value = f.ToString();
                if (hoja.FilaOculta(f)) rejilla.Rows[f - 1].Visible = false;
            }
            rejilla.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) hoja.Seleccionar(e.RowIndex + 1, e.ColumnIndex + 1); };
            rejilla.CellEndEdit += (s, e) =>
            {
                // Lo que el usuario escribe: un número se guarda como número, como en Excel.
                string texto = Convert.ToString(rejilla[e.ColumnIndex, e.RowIndex].Value);
                double numero;
                // Typed numbers are read with the invariant culture, so only a point works as the
                // decimal mark, whereas Excel reads input with the user's regional settings.
                hoja.Range[Area.Nombre(e.RowIndex + 1, e.ColumnIndex + 1)].Value =
                    texto == "" ? null : double.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out numero) ? (object)numero : texto;
            };
            return rejilla;
        }
    }
}
