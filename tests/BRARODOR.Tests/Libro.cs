using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SustitutoExcel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRARODOR.Tests
{
    /// <summary>El libro abierto por el arranque del sustituto de Excel, y el usuario que lo maneja.</summary>
    static class Libro
    {
        /// <summary>
        /// Datos, BRARODOR.dll and the viewer scripts are looked up relative to the test output
        /// folder.
        /// </summary>
        public static readonly string Carpeta = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>El cuadro de abrir archivo de Mono se cuelga si la carpeta que recuerda ya no existe:
        /// se olvida antes de la primera prueba.</summary>
        static Libro() { File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config")); }

        public static void Abrir() { ExcelHost.Abrir(Path.Combine(Carpeta, "BRARODOR.dll")); }

        public static string Dato(string archivo) { return Path.Combine(Carpeta, "Datos", archivo); }
        public static string[] Archivos(params string[] nombres) { return Array.ConvertAll(nombres, Dato); }

        /// <summary>Los archivos visor.xml y declaracion.pdf son guiones que hacen las veces del visor del
        /// sistema: al abrirse dejan un archivo .abierto a su lado.</summary>
        public static bool Abierto(string archivo)
        {
            // Polls for up to 100 × 50 ms = 5 s. The check after the loop gives false if the
            // script never ran.
            for (int i = 0; i < 100 && !File.Exists(archivo + ".abierto"); i++) System.Threading.Thread.Sleep(50);
            return File.Exists(archivo + ".abierto");
        }

        public static Excel.Worksheet Hoja(string nombre) { return ExcelHost.Aplicacion.Sheets[nombre]; }
        public static Excel.Range Celda(string hoja, string direccion) { return Hoja(hoja).Range[direccion]; }
        public static object Valor(string hoja, string direccion) { return Celda(hoja, direccion).Value; }
        public static string Formula(string hoja, string direccion) { return Celda(hoja, direccion).FormulaLocal; }
        public static string HojaActiva { get { return ExcelHost.Aplicacion.ActiveSheet.Name; } }

        /// <summary>El usuario se pone en una celda.</summary>
        public static void Ir(string hoja, string direccion) { Celda(hoja, direccion).Select(); }

        public static IEnumerable<RibbonComponent> Controles()
        {
            // Drop-down buttons are not group items, so they are yielded separately to make them
            // reachable by name.
            foreach (var grupo in ExcelHost.Cintas.SelectMany(c => c.Tabs).SelectMany(t => t.Groups))
                foreach (var control in grupo.Items)
                {
                    yield return control;
                    var lista = control as RibbonDropDown;
                    if (lista != null) foreach (var b in lista.Buttons) yield return b;
                }
        }

        /// <summary>Hace algo contestando los cuadros de diálogo; devuelve sus mensajes.</summary>
        public static string[] Mensajes(Action accion, params object[] respuestas)
        {
            // Disposing stops the timer, so a dialog opened after the action is not answered with
            // leftover responses.
            using (var usuario = new Usuario(respuestas))
            {
                accion();
                return usuario.Mensajes.ToArray();
            }
        }

        /// <summary>
        /// Single throws if the name is missing or repeated across the ribbons, and the cast throws
        /// if the control is of another type.
        /// </summary>
        public static T Control<T>(string nombre) where T : RibbonComponent { return (T)Controles().Single(c => c.Name == nombre); }
        public static void Pulsar(string boton) { Control<RibbonButton>(boton).Pulsar(); }
        public static void Elegir(string lista, string opcion) { Control<RibbonDropDown>(lista).Elegir(opcion); }

        /// <summary>El botón de una lista de la cinta (VER XML, CALCULAR DEP).</summary>
        public static void PulsarBotonDe(string lista, string boton) { Control<RibbonDropDown>(lista).PulsarBoton(Control<RibbonButton>(boton)); }

        /// <summary>Elige un periodo en el ComboBox de una hoja, como el usuario.</summary>
        public static void ElegirPeriodo(string hoja, string combo, string periodo)
        {
            var cb = (ComboBox)Hoja(hoja).Controles.Single(c => c.Name == combo);
            cb.SelectedItem = periodo;
        }
    }

    /// <summary>Contesta los cuadros de diálogo como lo haría el usuario y guarda sus mensajes.</summary>
    class Usuario : IDisposable
    {
        readonly Queue<object> respuestas;
        /// <summary>
        /// This is a Windows Forms timer, so it ticks on the UI thread even while a modal dialog
        /// runs its own message loop. That is what lets the dialog be answered at all.
        /// </summary>
        readonly Timer reloj = new Timer { Interval = 50 };
        public readonly List<string> Mensajes = new List<string>();

        /// <summary>Cada respuesta es un DialogResult para un mensaje, o un string[] de archivos para el
        /// cuadro de abrir archivo.</summary>
        public Usuario(params object[] respuestas)
        {
            this.respuestas = new Queue<object>(respuestas);
            reloj.Tick += delegate { Contestar(); };
            reloj.Start();
        }

        void Contestar()
        {
            // The last visible modal form is the one currently blocking the action.
            Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialogo == null) return;
            // Once the responses run out the answer is Cancel. If the dialog has no such button,
            // First throws.
            object respuesta = respuestas.Count > 0 ? respuestas.Dequeue() : DialogResult.Cancel;
            var archivos = respuesta as string[];
            if (archivos != null)
            {
                // Several files go into the editable combo as one line of quoted names separated
                // by spaces.
                Todos<ComboBox>(dialogo).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", archivos.Select(a => "\"" + a + "\""));
                Todos<Button>(dialogo).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                return;
            }
            // The message text lives in a private field of the message box form. For any other
            // form the title is recorded.
            var texto = dialogo.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Mensajes.Add(texto != null ? (string)texto.GetValue(dialogo) : dialogo.Text);
            // The DialogResult name must equal the button label once the & mnemonic marker is
            // removed.
            Todos<Button>(dialogo).First(b => b.Text.Replace("&", "") == respuesta.ToString()).PerformClick();
        }

        static IEnumerable<T> Todos<T>(Control c) where T : Control
        {
            foreach (Control hijo in c.Controls)
            {
                if (hijo is T) yield return (T)hijo;
                foreach (var b in Todos<T>(hijo)) yield return b;
            }
        }

        public void Dispose() { reloj.Stop(); reloj.Dispose(); }
    }
}
