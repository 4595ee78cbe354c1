/*
 * Drives the ribbon of the add-in the way a user would and checks the workbook afterwards. Each
 * test calls Abrir to load the add-in, places the cursor with Ir, fires a dropdown option or
 * button with Elegir or Pulsar, and reads cells, visibility or protection back. Mensajes wraps any
 * action that opens dialogs, answering them in order and returning their texts so a refusal or
 * confirmation can be asserted.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;
using static BRARODOR.Tests.Libro;

namespace BRARODOR.Tests
{
    /// <summary>Navegación y mantenimiento desde la cinta (trabajos 3, 5, 6, 9, 10, 11 y 12).</summary>
    public class HerramientasTests
    {
        /// <summary>
        /// Row f of filas goes to worksheet row f + 2, with each value placed by index into the
        /// comma-separated column list, so ("A,C,AB", {"a","B-7",45300}) fills A2, C2 and AB2. A
        /// row longer than the column list throws.
        /// </summary>
        static void Filas(string hoja, string columnas, params object[][] filas)
        {
            for (int f = 0; f < filas.Length; f++)
                for (int c = 0; c < filas[f].Length; c++)
                    Celda(hoja, columnas.Split(',')[c] + (f + 2)).Value = filas[f][c];
        }

        [Fact]
        public void Carpetas_MuestraYActivaLaHojaEnA2()
        {
            Abrir();
            Hoja("CFDIC").Visible = Excel.XlSheetVisibility.xlSheetHidden;
            // The sheet is hidden first so the assertions prove that choosing it makes it visible
            // again.
            Elegir("dropDown1", "CFDIC");
            Assert.Equal(Excel.XlSheetVisibility.xlSheetVisible, Hoja("CFDIC").Visible);
            Assert.Equal("CFDIC", HojaActiva);
            Assert.Equal(2, ExcelHost().ActiveCell.Row);

            // SELECT is a no-op: the active sheet stays CFDIE.
            Elegir("dropDown1", "SELECT");
            Assert.Equal("CFDIC", HojaActiva);
        }

        /// <summary>
        /// Gives direct access to the host application for ActiveCell, which Libro does not expose.
        /// </summary>
        static Excel.Application ExcelHost() { return SustitutoExcel.ExcelHost.Aplicacion; }

        [Fact]
        public void Ordenar_PorFolioYPorFecha_NumerosAntesQueTextoYVaciosAlFinal()
        {
            Abrir();
            // Folios are "B-7", null, 12.0 and "A-1": the number sorts first, then the texts, then
            // the empty one, giving c, d, a, b. By date (AB) the order is d, b, a and then c,
            // whose date is empty.
            Filas("CFDIE", "A,C,AB", new object[] { "a", "B-7", 45300.0 }, new object[] { "b", null, 45200.0 }, new object[] { "c", 12.0, null }, new object[] { "d", "A-1", 45100.0 });
            // Row "a" ends up in row 4, so this formula checks that whole rows move and their
            // relative references follow them to H4 and K4.
            Celda("CFDIE", "L2").FormulaLocal = "=SI(H2=\"PUE\",K2,0)";
            Ir("CFDIE", "A2");

            Elegir("dropDown2", "FOLIO");
            Assert.Equal(new object[] { "c", "d", "a", "b" }, new[] { Valor("CFDIE", "A2"), Valor("CFDIE", "A3"), Valor("CFDIE", "A4"), Valor("CFDIE", "A5") });
            Assert.Equal("=SI(H4=\"PUE\",K4,0)", Formula("CFDIE", "L4"));
            // Sorting must leave the sheet protected again.
            Assert.True(Hoja("CFDIE").ProtectContents);

            Elegir("dropDown2", "FECHA");
            Assert.Equal(new object[] { "d", "b", "a", "c" }, new[] { Valor("CFDIE", "A2"), Valor("CFDIE", "A3"), Valor("CFDIE", "A4"), Valor("CFDIE", "A5") });
        }

        [Fact]
        public void Ordenar_EnCfdinPorFolioMueveLasFilasEnteras()
        {
            Abrir();
            Filas("CFDIN", "A,F,AQ", new object[] { "x", "N-9", "x-fin" }, new object[] { "y", "N-1", "y-fin" });
            Ir("CFDIN", "A2");

            Elegir("dropDown2", "FOLIO");

            Assert.Equal("y", Valor("CFDIN", "A2"));
            Assert.Equal("y-fin", Valor("CFDIN", "AQ2"));
            Assert.Equal("x-fin", Valor("CFDIN", "AQ3"));
        }

        [Fact]
        public void Ordenar_EnOtraHojaNoAplica()
        {
            Abrir();
            Ir("RSC", "A2");
            // Sorting applies only to the active sheet and is refused on RSC.
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Mensajes(() => Elegir("dropDown2", "FOLIO"), DialogResult.OK));
        }

        [Fact]
        public void Filtrar_PorRfcPeriodoYTipo_ConSelectSeQuitaElFiltro()
        {
            Abrir();
            Filas("CFDIE", "A,D,F,M", new object[] { "a", "AAA010101AAA", "I", 1.0 }, new object[] { "b", "BBB010101BBB", "E", 2.0 }, new object[] { "c", "AAA010101AAA", "E", 2.0 });

            Ir("CFDIE", "D2");
            // D2 holds AAA010101AAA, so only row b, with the other RFC, is hidden.
            Elegir("dropDown3", "RFC");
            Assert.Equal(new[] { false, true, false }, new[] { Celda("CFDIE", "A2").Hidden, Celda("CFDIE", "A3").Hidden, Celda("CFDIE", "A4").Hidden });

            Elegir("dropDown3", "SELECT");
            Assert.False(Celda("CFDIE", "A3").Hidden);

            Ir("CFDIE", "B3");
            Elegir("dropDown3", "PERIODO");
            // Going by the expected result, the period is read from column M: row 3 holds 2.0, so
            // only row a, with 1.0, is hidden.
            Assert.Equal(new[] { true, false, false }, new[] { Celda("CFDIE", "A2").Hidden, Celda("CFDIE", "A3").Hidden, Celda("CFDIE", "A4").Hidden });
            Elegir("dropDown3", "SELECT");

            Ir("CFDIE", "F2");
            // F2 is "I", so only row a stays visible.
            Elegir("dropDown3", "T COMPROBANTE");
            Assert.Equal(new[] { false, true, true }, new[] { Celda("CFDIE", "A2").Hidden, Celda("CFDIE", "A3").Hidden, Celda("CFDIE", "A4").Hidden });

            Ir("RSC", "A2");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Mensajes(() => Elegir("dropDown3", "RFC"), DialogResult.OK));
        }

        [Fact]
        public void TarifasIsr_MuestraLaTarifaDelAnioYElInpc()
        {
            Abrir();
            Hoja("T3").Visible = Excel.XlSheetVisibility.xlSheetHidden;
            Elegir("dropDown10", "2022");
            Assert.Equal("T3", HojaActiva);
            Assert.Equal(Excel.XlSheetVisibility.xlSheetVisible, Hoja("T3").Visible);
            Elegir("dropDown10", "INPC");
            Assert.Equal("INPC", HojaActiva);
        }

        [Fact]
        public void EliminarDatos_FilaYHojaConConfirmacion()
        {
            Abrir();
            Filas("CFDIR", "A,C", new object[] { "a", "1" }, new object[] { "b", "2" }, new object[] { "c", "3" });

            Ir("CFDIR", "C3");
            // With C3 selected and the deletion confirmed, row "b" goes away and the rows below
            // move up, leaving row 4 empty.
            Mensajes(() => Elegir("dropDown8", "FILA"), DialogResult.Yes);
            Assert.Equal("c", Valor("CFDIR", "A3"));
            Assert.Equal("3", Valor("CFDIR", "C3"));
            Assert.Null(Valor("CFDIR", "A4"));

            // After answering No, a second dialog reports the cancellation; it is the second
            // message captured and is answered OK.
            Assert.Equal("OPCION CANCELADA POR EL USUARIO", Mensajes(() => Elegir("dropDown8", "FILA"), DialogResult.No, DialogResult.OK)[1]);
            Assert.Equal("c", Valor("CFDIR", "A3"));
            Assert.True(Hoja("CFDIR").ProtectContents);
            Elegir("dropDown8", "SELECT");
            Assert.True(Hoja("CFDIR").ProtectContents);

            // HOJA clears the data from row 2 down once confirmed.
            Mensajes(() => Elegir("dropDown8", "HOJA"), DialogResult.Yes);
            Assert.Null(Valor("CFDIR", "A2"));

            Ir("RSC", "A2");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Mensajes(() => Elegir("dropDown8", "FILA"), DialogResult.OK));
            // The refusal on RSC must leave its heading and protection untouched.
            Assert.Equal("CALCULO DEL IMPUESTO SOBRE LA RENTA DEL MES", Valor("RSC", "B1"));
            Assert.True(Hoja("RSC").ProtectContents);
        }

        [Fact]
        public void OcultarHoja_OcultaLaActivaPeroNoInicio()
        {
            Abrir();
            Ir("TRS", "A1");
            Pulsar("button5");
            Assert.Equal(Excel.XlSheetVisibility.xlSheetHidden, Hoja("TRS").Visible);

            Ir("INICIO", "A1");
            // The start sheet cannot be hidden, and it stays visible after the refusal.
            Assert.Equal(new[] { "ESTA OPCION NO APLICA EN LA HOJA DE INICIO" }, Mensajes(() => Pulsar("button5"), DialogResult.OK));
            Assert.Equal(Excel.XlSheetVisibility.xlSheetVisible, Hoja("INICIO").Visible);
        }

        [Fact]
        public void ManualDeOperacion_MuestraElContacto()
        {
            Abrir();
            Assert.Equal(new[] { "soporte@contacto.example" }, Mensajes(() => Pulsar("button4"), DialogResult.OK));
        }
    }
}
