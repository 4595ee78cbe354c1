/*
 * Opens the workbook once and checks what start-up leaves behind. It expects 22 sheets with INICIO
 * active, sample values and formulas on several sheets, and RSC protected. It also expects exactly
 * one ribbon tab whose three groups hold their items in a fixed order.
 */
using System.Linq;
using SustitutoExcel;
using Xunit;
using static BRARODOR.Tests.Libro;

namespace BRARODOR.Tests
{
    public class AbrirLibroTests
    {
        [Fact]
        public void AlAbrir_CadaHojaSeArmaYApareceLaCinta()
        {
            // Every assertion below reads state left by this call; ExcelHost.Aplicacion and
            // ExcelHost.Cintas are set only when the workbook is opened.
            Abrir();

            Assert.Equal(22, ExcelHost.Aplicacion.Sheets.Count);
            Assert.Equal("INICIO", HojaActiva);
            Assert.Equal("2024", Valor("T1", "A1"));
            Assert.Equal(0.01, Valor("T2", "B2"));
            Assert.Equal(1, Valor("T3", "A2"));
            Assert.Equal(0.01, Valor("T4", "B2"));
            Assert.Equal("2020", Valor("T5", "A1"));
            // Formula returns the stored formula text, so these checks compare strings and do not
            // evaluate anything.
            Assert.Equal("=(B2/12)*1", Formula("T1", "F2"));
            Assert.Equal(132.373, Valor("INPC", "M56"));
            Assert.Equal("CALCULO DEL IMPUESTO SOBRE LA RENTA DEL MES", Valor("RSC", "B1"));
            Assert.Equal("RUTA ARCHIVO", Valor("CFDIE", "A1"));
            Assert.Equal("UUID", Valor("CFDIE", "AC1"));
            Assert.Equal("L INF MES", Valor("TRS", "B1"));
            Assert.Equal("TIPO DE ACTIVO", Valor("TIPAF", "A1"));
            Assert.Equal("DESCRIPCION", Valor("AFIJO", "A4"));
            Assert.Equal("=SI.ERROR(FECHA($A$3,12,31),\"-\")", Formula("AFIJO", "Y3"));
            Assert.Equal("INGRESOS", Valor("ANUAL", "B4"));
            Assert.Equal("MONITOR DE CUMPLIMIENTO FISCAL", Valor("MONITOR", "B1"));
            Assert.True(Hoja("RSC").ProtectContents);

            // Single fails unless exactly one ribbon with exactly one tab was loaded.
            var tab = ExcelHost.Cintas.Single().Tabs.Single();
            Assert.Equal("GARVINEX-PF", tab.Label);
            Assert.Equal(new[] { "group1", "group3", "group4" }, tab.Groups.Select(g => g.Name));
            // Assert.Equal compares the sequences in order, so adding, removing or moving any
            // group item breaks this check.
            Assert.Equal(new[] { "button1", "separator1", "dropDown1", "dropDown2", "dropDown3", "dropDown7", "dropDown9", "dropDown10", "button3", "dropDown8", "button5", "button4" },
                tab.Groups.SelectMany(g => g.Items).Select(c => c.Name));
            // button2 is not among the group items listed above but is still found; the XML tests
            // reach it under dropDown1.
            Assert.Equal("VER XML", Control<Microsoft.Office.Tools.Ribbon.RibbonButton>("button2").Label);
            // Only checks that some image is set, not what it shows.
            Assert.NotNull(Control<Microsoft.Office.Tools.Ribbon.RibbonButton>("button1").Image);
        }
    }
}
