// Stand-in for Excel (Microsoft.Office.Interop.Excel, Microsoft.Office.Core): not Excel, only the
// members that the workbook's code calls. Cells are kept sparsely per sheet; a formula is stored as
// text and never calculated, and a formula cell reads as empty (null). Formats are recorded, not drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Core
{
    public enum XlHAlign { xlHAlignCenter, xlHAlignLeft, xlHAlignRight }
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility { xlSheetHidden = 0, xlSheetVisible = -1 }
    public enum XlDirection { xlDown }
    public enum XlYesNoGuess { xlNo, xlYes }
    public enum XlSortOn { xlSortOnValues }
    public enum XlSortOrder { xlAscending }
    public enum XlLineStyle { xlDot }
    public enum XlHAlign { xlHAlignCenter, xlHAlignLeft, xlHAlignRight }
    public enum XlRgbColor { rgbBlack, rgbWhite, rgbGray, rgbLightGray, rgbLightGreen, rgbLightSteelBlue, rgbLightYellow, rgbLightGoldenrodYellow, rgbBurlyWood }

    /// <summary>El libro abierto: sus hojas en el orden de las pestañas y la hoja activa.</summary>
    public class Application
    {
        internal readonly List<Worksheet> Hojas = new List<Worksheet>();
        internal Worksheet Activa;

        public Sheets Sheets { get { return new Sheets(this); } }
        public dynamic ActiveSheet { get { return Activa; } }
        public Range ActiveCell { get { return Activa.CeldaActiva; } }
        public Range Range { get { return Activa.Range; } }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        readonly Application app;
        internal Sheets(Application app) { this.app = app; }

        public dynamic this[object indice]
        {
            get
            {
                // An unknown name throws ArgumentException in this stub, whereas Excel raises a
                // COM error.
                Worksheet hoja = indice is string ? app.Hojas.FirstOrDefault(h => h.Name == (string)indice) : app.Hojas[Convert.ToInt32(indice) - 1];
                if (hoja == null) throw new ArgumentException("No existe la hoja " + indice);
                return hoja;
            }
        }

        public int Count { get { return app.Hojas.Count; } }
        public IEnumerator<Worksheet> GetEnumerator() { return app.Hojas.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public interface _Worksheet
    {
        Range Range { get; }
    }

    internal class Celda
    {
        public object Valor;
        public string Formula;
    }

    public class Worksheet : _Worksheet
    {
        internal const int MaxFila = 1048576, MaxColumna = 16384;
        internal readonly Dictionary<Tuple<int, int>, Celda> Celdas = new Dictionary<Tuple<int, int>, Celda>();
        internal readonly Dictionary<string, object> Formatos = new Dictionary<string, object>();
        internal readonly Dictionary<int, string> Filtros = new Dictionary<int, string>();
        internal int FilaEncabezadoFiltro = 1;
        public readonly List<System.Windows.Forms.Control> Controles = new List<System.Windows.Forms.Control>();
        internal string CodeName;
        int filaActiva = 1, columnaActiva = 1;

        internal Worksheet(Application app, string codeName, string nombre)
        {
            Application = app;
            CodeName = codeName;
            Name = nombre;
            Visible = XlSheetVisibility.xlSheetVisible;
            Sort = new Sort(this);
        }

        public Application Application { get; private set; }
        public string Name { get; set; }
        XlSheetVisibility visible;

        /// <summary>Al ocultar la hoja activa se activa la siguiente hoja visible, como en Excel.</summary>
        public XlSheetVisibility Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                // Hiding the only visible sheet leaves it active and hidden here, while Excel
                // refuses to hide the last visible sheet and raises an error.
                if (value != XlSheetVisibility.xlSheetVisible && Application.Activa == this)
                {
                    int i = Application.Hojas.IndexOf(this);
                    Application.Activa = Application.Hojas.Skip(i + 1).Concat(Application.Hojas.Take(i).Reverse())
                        .FirstOrDefault(h => h.visible == XlSheetVisibility.xlSheetVisible) ?? this;
                }
            }
        }
        public bool ProtectContents { get; private set; }
        public Sort Sort { get; private set; }
        public Range Range { get { return new Range(this, new List<Area> { new Area(1, 1, MaxFila, MaxColumna) }); } }
        public Range get_Range(object Cell1, object Cell2 = null) { return Range[Cell1, Cell2]; }

        public bool AutoFilterMode
        {
            get { return Filtros.Count > 0; }
            set { if (!value) Filtros.Clear(); }
        }

        internal Range CeldaActiva { get { return Range[Area.Nombre(filaActiva, columnaActiva)]; } }

        internal void Seleccionar(int fila, int columna)
        {
            Application.Activa = this;
            filaActiva = fila;
            columnaActiva = columna;
        }

        public void Activate() { Application.Activa = this; }

        /// <summary>
        /// Every argument is ignored here, so no password is kept and the sheet's cells stay
        /// writable. In Excel a protected sheet rejects writes to locked cells, and the password
        /// must match to unprotect it.
        /// </summary>
        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            ProtectContents = true;
        }

        /// <summary>
        /// Any password, or none, unprotects the sheet in this stub, while Excel raises an error
        /// when the password does not match.
        /// </summary>
        public void Unprotect(object Password = null) { ProtectContents = false; }

        public OLEObjects OLEObjects() { return new OLEObjects(this); }

        internal Celda Leer(int fila, int columna)
        {
            Celda c;
            Celdas.TryGetValue(Tuple.Create(fila, columna), out c);
            return c;
        }

        internal void Escribir(int fila, int columna, Celda c)
        {
            var clave = Tuple.Create(fila, columna);
            if (c == null || (c.Valor == null && c.Formula == null)) Celdas.Remove(clave);
            else Celdas[clave] = c;
        }

        /// <summary>Filas ocultas por el filtro automático.</summary>
        internal bool FilaOculta(int fila)
        {
            if (fila <= FilaEncabezadoFiltro) return false;
            foreach (var f in Filtros)
            {
                Celda c = Leer(fila, f.Key);
                string texto = c == null || c.Formula != null ? "" : Convert.ToString(c.Valor, CultureInfo.InvariantCulture);
                if (!string.Equals(texto, f.Value, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        internal int UltimaFila() { return Celdas.Count == 0 ? 0 : Celdas.Keys.Max(k => k.Item1); }
        internal int UltimaColumna() { return Celdas.Count == 0 ? 0 : Celdas.Keys.Max(k => k.Item2); }

        /// <summary>Mueve las referencias relativas de una fórmula, como Excel al copiarla.</summary>
        internal static string MoverFormula(string formula, int filas, int columnas)
        {
            if (formula == null || (filas == 0 && columnas == 0)) return formula;
            string[] partes = formula.Split('"');
            for (int i = 0; i < partes.Length; i += 2)
            {
                partes[i] = Regex.Replace(partes[i], @"(?<![A-Za-z0-9_.])(\$?)([A-Z]{1,3})(\$?)([0-9]+)(?![A-Za-z0-9_(!])", m =>
                {
                    int col = Area.Columna(m.Groups[2].Value), fila = int.Parse(m.Groups[4].Value);
                    if (m.Groups[1].Value == "") col += columnas;
                    if (m.Groups[3].Value == "") fila += filas;
                    return m.Groups[1].Value + Area.Letras(col) + m.Groups[3].Value + fila;
                });
            }
            return string.Join("\"", partes);
        }
    }

    internal class Area
    {
        public int Fila1, Columna1, Fila2, Columna2;
        public Area(int f1, int c1, int f2, int c2) { Fila1 = f1; Columna1 = c1; Fila2 = f2; Columna2 = c2; }

        public bool Contiene(int f, int c) { return f >= Fila1 && f <= Fila2 && c >= Columna1 && c <= Columna2; }
        public long Tamano { get { return (long)(Fila2 - Fila1 + 1) * (Columna2 - Columna1 + 1); } }

        public static int Columna(string letras)
        {
            int n = 0;
            foreach (char ch in letras) n = n * 26 + (ch - 'A' + 1);
            return n;
        }

        public static string Letras(int columna)
        {
            string s = "";
            for (; columna > 0; columna = (columna - 1) / 26) s = (char)('A' + (columna - 1) % 26) + s;
            return s;
        }

        public static string Nombre(int fila, int columna) { return Letras(columna) + fila; }

        /// <summary>"A1", "A1:AC5000", "A:A", "B:AC", "5:5", "A5:A1000,C5:AO1000".</summary>
        public static List<Area> Leer(string direccion)
        {
            var areas = new List<Area>();
            foreach (string parte in direccion.Replace("$", "").ToUpperInvariant().Split(','))
            {
                string[] extremos = parte.Trim().Split(':');
                int[] a = Punto(extremos[0], true), b = Punto(extremos[extremos.Length - 1], false);
                areas.Add(new Area(a[0], a[1], b[0], b[1]));
            }
            return areas;
        }

        static int[] Punto(string texto, bool inicio)
        {
            var m = Regex.Match(texto, @"^([A-Z]*)([0-9]*)$");
            if (!m.Success || texto == "") throw new ArgumentException("Referencia no válida: " + texto);
            int col = m.Groups[1].Value == "" ? (inicio ? 1 : Worksheet.MaxColumna) : Columna(m.Groups[1].Value);
            int fila = m.Groups[2].Value == "" ? (inicio ? 1 : Worksheet.MaxFila) : int.Parse(m.Groups[2].Value);
            return new[] { fila, col };
        }
    }

    public class Range
    {
        internal readonly Worksheet Hoja;
        internal readonly List<Area> Areas;

        internal Range(Worksheet hoja, List<Area> areas) { Hoja = hoja; Areas = areas; }

        Area Primera { get { return Areas[0]; } }
        string Clave { get { return string.Join(",", Areas.Select(a => a.Fila1 + ":" + a.Columna1 + ":" + a.Fila2 + ":" + a.Columna2)); } }

        /// <summary>
        /// Cell2 is ignored, so Range["A1", "C3"] gives only A1 here, while Excel spans from the
        /// first corner to the second.
        /// </summary>
        public Range this[object Cell1, object Cell2 = null] { get { return new Range(Hoja, Area.Leer(Convert.ToString(Cell1))); } }

        public int Row { get { return Primera.Fila1; } }
        public int Column { get { return Primera.Columna1; } }

        IEnumerable<Tuple<int, int>> CeldasGuardadas()
        {
            return Hoja.Celdas.Keys.Where(k => Areas.Any(a => a.Contiene(k.Item1, k.Item2))).ToList();
        }

        IEnumerable<Tuple<int, int>> TodasLasCeldas()
        {
            foreach (Area a in Areas)
            {
                // Ranges over 100000 cells are refused here, so writing a value to a whole column
                // such as A:A fails, which Excel allows.
                if (a.Tamano > 100000) throw new NotSupportedException("Rango demasiado grande para el sustituto de Excel");
                for (int f = a.Fila1; f <= a.Fila2; f++)
                    for (int c = a.Columna1; c <= a.Columna2; c++)
                        yield return Tuple.Create(f, c);
            }
        }

        public dynamic Value
        {
            get
            {
                // Only the first cell is read, and a formula cell gives null. Excel returns a
                // two-dimensional array for a multi-cell range and the calculated result for a
                // formula.
                Celda c = Hoja.Leer(Primera.Fila1, Primera.Columna1);
                return c == null || c.Formula != null ? null : c.Valor;
            }
            set
            {
                string texto = value as string;
                if (texto != null && texto.StartsWith("=")) { FormulaLocal = texto; return; }
                foreach (var k in TodasLasCeldas()) Hoja.Escribir(k.Item1, k.Item2, new Celda { Valor = texto == "" ? null : value });
            }
        }

        public dynamic Value2 { get { return Value; } set { Value = value; } }
        public void set_Value(object RangeValueDataType, object valor) { Value = valor; }

        /// <summary>La fórmula de la primera celda, o su valor como texto; en un rango de varias celdas
        /// la fórmula se copia a cada una con sus referencias relativas movidas.</summary>
        public string FormulaLocal
        {
            get
            {
                Celda c = Hoja.Leer(Primera.Fila1, Primera.Columna1);
                return c == null ? "" : c.Formula ?? Convert.ToString(c.Valor, CultureInfo.InvariantCulture);
            }
            set
            {
                foreach (var k in TodasLasCeldas())
                {
                    string f = Worksheet.MoverFormula(value, k.Item1 - Primera.Fila1, k.Item2 - Primera.Columna1);
                    Hoja.Escribir(k.Item1, k.Item2, f != null && f.StartsWith("=") ? new Celda { Formula = f } : new Celda { Valor = f });
                }
            }
        }

        object Formato(string nombre)
        {
            object v;
            Hoja.Formatos.TryGetValue(Clave + "|" + nombre, out v);
            return v;
        }

        void Formato(string nombre, object valor) { Hoja.Formatos[Clave + "|" + nombre] = valor; }

        /// <summary>
        /// Formats are stored under the exact areas of the range. After setting NumberFormat on
        /// C2:C3, reading it from C2 gives null here, while Excel returns the format of C2.
        /// </summary>
        public object NumberFormat { get { return Formato("NumberFormat"); } set { Formato("NumberFormat", value); } }
        public object ColumnWidth { get { return Formato("ColumnWidth"); } set { Formato("ColumnWidth", value); } }
        public object HorizontalAlignment { get { return Formato("HorizontalAlignment"); } set { Formato("HorizontalAlignment", value); } }
        public object FormulaHidden { get { return Formato("FormulaHidden"); } set { Formato("FormulaHidden", value); } }
        public object Locked { get { return Formato("Locked"); } set { Formato("Locked", value); } }
        public object MergeCells { get { return Formato("MergeCells"); } set { Formato("MergeCells", value); } }
        public FormatoRango Interior { get { return new FormatoRango(this, "Interior"); } }
        public FormatoRango Font { get { return new FormatoRango(this, "Font"); } }
        public FormatoRango Borders { get { return new FormatoRango(this, "Borders"); } }

        public class FormatoRango
        {
            readonly Range rango; readonly string parte;
            internal FormatoRango(Range rango, string parte) { this.rango = rango; this.parte = parte; }
            public object Color { get { return rango.Formato(parte + ".Color"); } set { rango.Formato(parte + ".Color", value); } }
            public object LineStyle { get { return rango.Formato(parte + ".LineStyle"); } set { rango.Formato(parte + ".LineStyle", value); } }
        }

        public Desplazamiento Offset { get { return new Desplazamiento(this); } }

        public class Desplazamiento
        {
            readonly Range rango;
            internal Desplazamiento(Range rango) { this.rango = rango; }
            public Range this[object RowOffset, object ColumnOffset]
            {
                get
                {
                    int f = Convert.ToInt32(RowOffset), c = Convert.ToInt32(ColumnOffset);
                    return new Range(rango.Hoja, rango.Areas.Select(a => new Area(a.Fila1 + f, a.Columna1 + c, a.Fila2 + f, a.Columna2 + c)).ToList());
                }
            }
        }

        public Extremo End { get { return new Extremo(this); } }

        /// <summary>End[xlDown]: el final del bloque de celdas llenas, o la siguiente celda llena hacia abajo.</summary>
        public class Extremo
        {
            readonly Range rango;
            internal Extremo(Range rango) { this.rango = rango; }
            public Range this[XlDirection Direction]
            {
                get
                {
                    Worksheet h = rango.Hoja;
                    int f = rango.Row, c = rango.Column;
                    var llenas = new HashSet<int>(h.Celdas.Keys.Where(k => k.Item2 == c).Select(k => k.Item1));
                    if (llenas.Contains(f) && llenas.Contains(f + 1))
                        while (llenas.Contains(f + 1)) f++;
                    else
                        f = llenas.Where(x => x > f).DefaultIfEmpty(Worksheet.MaxFila).Min();
                    return h.Range[Area.Nombre(f, c)];
                }
            }
        }

        public Range EntireRow
        {
            get { return new Range(Hoja, Areas.Select(a => new Area(a.Fila1, 1, a.Fila2, Worksheet.MaxColumna)).ToList()); }
        }

        /// <summary>La primera fila del rango está oculta por el filtro.</summary>
        public bool Hidden { get { return Hoja.FilaOculta(Row); } }

        public object Select()
        {
            Hoja.Seleccionar(Row, Column);
            return true;
        }

        public object Activate() { return Select(); }

        public object ClearContents()
        {
            foreach (var k in CeldasGuardadas()) Hoja.Celdas.Remove(k);
            return true;
        }

        /// <summary>
        /// Clear only removes contents here, while Excel's Clear also removes formats.
        /// </summary>
        public object Clear() { return ClearContents(); }

        /// <summary>Borra filas enteras: las de abajo suben.</summary>
        public object Delete(object Shift = null)
        {
            foreach (int fila in Areas.SelectMany(a => Enumerable.Range(a.Fila1, a.Fila2 - a.Fila1 + 1)).Distinct().OrderByDescending(x => x))
            {
                var abajo = Hoja.Celdas.Where(k => k.Key.Item1 >= fila).OrderBy(k => k.Key.Item1).ToList();
                foreach (var k in abajo) Hoja.Celdas.Remove(k.Key);
                foreach (var k in abajo.Where(k => k.Key.Item1 > fila))
                {
                    k.Value.Formula = Worksheet.MoverFormula(k.Value.Formula, -1, 0);
                    Hoja.Celdas[Tuple.Create(k.Key.Item1 - 1, k.Key.Item2)] = k.Value;
                }
            }
            return true;
        }

        /// <summary>Filtro automático: Field es la columna dentro del rango; Criteria1 "=valor".</summary>
        public object AutoFilter(object Field = null, object Criteria1 = null)
        {
            Hoja.FilaEncabezadoFiltro = Row;
            Hoja.Filtros[Column + Convert.ToInt32(Field) - 1] = Convert.ToString(Criteria1).TrimStart('=');
            return true;
        }
    }

    public class Sort
    {
        readonly Worksheet hoja;
        Range rango;
        internal Sort(Worksheet hoja) { this.hoja = hoja; SortFields = new SortFields(); }

        public XlYesNoGuess Header { get; set; }
        public SortFields SortFields { get; private set; }
        public void SetRange(Range Rng) { rango = Rng; }

        /// <summary>Ordena las filas del rango por sus claves, de menor a mayor: números, luego texto, vacías al final.</summary>
        public void Apply()
        {
            Area a = rango.Areas[0];
            int inicio = a.Fila1 + (Header == XlYesNoGuess.xlYes ? 1 : 0);
            int fin = Math.Min(a.Fila2, hoja.UltimaFila());
            var filas = new List<int>();
            for (int f = inicio; f <= fin; f++) filas.Add(f);
            var ordenadas = filas.OrderBy(f => 0);
            foreach (Range clave in SortFields.Claves)
            {
                int col = clave.Column;
                ordenadas = ordenadas.ThenBy(f => hoja.Leer(f, col), new Comparador());
            }
            var lista = ordenadas.ToList();
            var copia = hoja.Celdas.Where(k => a.Contiene(k.Key.Item1, k.Key.Item2) && k.Key.Item1 >= inicio).ToList();
            foreach (var k in copia) hoja.Celdas.Remove(k.Key);
            for (int i = 0; i < lista.Count; i++)
            {
                int origen = lista[i], destino = inicio + i;
                foreach (var k in copia.Where(k => k.Key.Item1 == origen))
                {
                    k.Value.Formula = Worksheet.MoverFormula(k.Value.Formula, destino - origen, 0);
                    hoja.Celdas[Tuple.Create(destino, k.Key.Item2)] = k.Value;
                }
            }
        }

        class Comparador : IComparer<Celda>
        {
            static int Clase(Celda c)
            {
                // Formula cells sort as empty here because no formula is calculated, while Excel
                // sorts them by their results.
                if (c == null || c.Formula != null || c.Valor == null || c.Valor as string == "") return 2;
                return c.Valor is string ? 1 : 0;
            }

            public int Compare(Celda x, Celda y)
            {
                int cx = Clase(x), cy = Clase(y);
                if (cx != cy || cx == 2) return cx.CompareTo(cy);
                if (cx == 0) return Convert.ToDouble(x.Valor).CompareTo(Convert.ToDouble(y.Valor));
                return string.Compare((string)x.Valor, (string)y.Valor, StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    public class SortFields
    {
        internal readonly List<Range> Claves = new List<Range>();
        /// <summary>
        /// Order and the other options are dropped, so every key sorts ascending whatever is
        /// passed.
        /// </summary>
        public object Add(Range Key, object SortOn = null, object Order = null, object CustomOrder = null, object DataOption = null)
        {
            Claves.Add(Key);
            return Key;
        }
        public void Clear() { Claves.Clear(); }
    }

    /// <summary>Los controles de la hoja.</summary>
    public class OLEObjects
    {
        readonly Worksheet hoja;
        internal OLEObjects(Worksheet hoja) { this.hoja = hoja; }
        public bool Visible
        {
            get { return hoja.Controles.Any(c => c.Visible); }
            set { foreach (var c in hoja.Controles) c.Visible = value; }
        }
    }
}
