/*
 * Tests the dropDown7 choices MENSUAL, ANUAL, DYP, DEC PRESENTADAS(PDF) and MONITOR. It also tests
 * the period combo boxes on RSC, RPF and MONITOR, and button3 on COBROS and PAGOS. Each case
 * starts from Inicio, which reopens the workbook and fills the name, year and regime on INICIO, so
 * earlier edits do not carry over. Results are checked as the active sheet, formula text, sheet
 * protection and the exact list of messages, including the cases that stop with a notice and stay
 * on or return to INICIO.
 */
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;
using static BRARODOR.Tests.Libro;

namespace BRARODOR.Tests
{
    /// <summary>CALCULOS, los periodos de RSC, RPF y MONITOR, y COBROS / PAGOS (trabajos 7, 13, 14, 15 y 16).</summary>
    public class CalculosTests
    {
        const string Rsc = "REGIMEN SIMPLIFICADO DE CONFIANZA", Rpf = "ACTIVIDADES EMPRESARIALES Y PROFESIONALES", Sueldos = "SUELDOS SALARIOS Y ASIMILABLES";

        /// <summary>
        /// Passing null as ejercicio still writes 2024.0 because of the ??, so tests that need an
        /// empty C3 clear it afterwards; a null regimen leaves B5 empty.
        /// </summary>
        static void Inicio(string regimen, object ejercicio = null)
        {
            Abrir();
            Celda("INICIO", "B2").Value = "CONTRIBUYENTE DE PRUEBA";
            Celda("INICIO", "C3").Value = ejercicio ?? 2024.0;
            Celda("INICIO", "B5").Value = regimen;
        }

        /// <summary>
        /// Reads the Visible flag of the first control placed on the sheet.
        /// </summary>
        static bool Combo(string hoja) { return Hoja(hoja).Controles[0].Visible; }

        [Fact]
        public void Mensual_MuestraRscORpfSegunElRegimen()
        {
            Inicio(Rsc);
            Elegir("dropDown7", "MENSUAL");
            Assert.Equal("RSC", HojaActiva);
            // Only the sheet of the chosen regime gets its control shown.
            Assert.True(Combo("RSC"));
            Assert.False(Combo("RPF"));

            Inicio(Rpf);
            Elegir("dropDown7", "MENSUAL");
            Assert.Equal("RPF", HojaActiva);
            Assert.True(Combo("RPF"));

            // Inicio reopens the workbook, so the RSC and RPF state from above is gone before the
            // Sueldos case.
            Inicio(Sueldos);
            Assert.Equal(new[] { "ESTE COMPLEMENTO NO INCLUYE CALCULOS PARA LOS OBLIGADOS A PRESENTAR DECLARACIONES MENSUALES EN ESTE REGIMEN" },
                Mensajes(() => Elegir("dropDown7", "MENSUAL"), DialogResult.OK));
            Assert.Equal("INICIO", HojaActiva);
        }

        [Fact]
        public void Mensual_SinEjercicioAvisa()
        {
            Inicio(Rsc);
            // Emptied here because Inicio would have replaced a null year with 2024.0.
            Celda("INICIO", "C3").Value = null;
            Assert.Equal(new[] { "NO ESTA DEFINIDO EL REGIMEN DE TRIBUTACION O EL EJERCICIO DE CALCULO" }, Mensajes(() => Elegir("dropDown7", "MENSUAL"), DialogResult.OK));
            Assert.Equal("INICIO", HojaActiva);
        }

        [Fact]
        public void Anual_LlenaAnualConAux20SegunElRegimen()
        {
            Inicio(Rsc);
            Elegir("dropDown7", "ANUAL");
            Assert.Equal("ANUAL", HojaActiva);
            Assert.Equal("REGIMEN: SIMPLIFICADO DE CONFIANZA", Valor("ANUAL", "B1"));
            // With RSC, C9 reads N/A and C5 sums RSC rows 5 and 7 across month columns C to N;
            // with RPF, C9 is empty and C5 sums RPF row 9.
            Assert.Equal("N/A", Valor("ANUAL", "C9"));
            Assert.Equal("=SUMA(RSC!C5:N5)+SUMA(RSC!C7:N7)", Formula("ANUAL", "C5"));
            Assert.Equal("=SUMAR.SI.CONJUNTO(DYP!G5:G27,DYP!B5:B27,\"<=12\")", Formula("ANUAL", "C22"));
            Assert.True(Hoja("ANUAL").ProtectContents);

            Inicio(Rpf);
            Elegir("dropDown7", "ANUAL");
            Assert.Equal("REGIMEN: ACTIVIDADES EMPRESARIALES Y PROFESIONALES", Valor("ANUAL", "B1"));
            Assert.Null(Valor("ANUAL", "C9"));
            Assert.Equal("=SUMA(RPF!C9:N9)", Formula("ANUAL", "C5"));
            Assert.Equal("=AH8", Formula("ANUAL", "C21"));

            // Inicio(null) leaves the regime in B5 empty, so ANUAL stops with this notice.
            Inicio(null);
            Assert.Equal(new[] { "NO ESTA DEFINIDO EL REGIMEN DE TRIBUTACION" }, Mensajes(() => Elegir("dropDown7", "ANUAL"), DialogResult.OK));
        }

        [Fact]
        public void DypYDeclaracionesPresentadas()
        {
            Inicio(Rsc);
            Elegir("dropDown7", "DYP");
            Assert.Equal("DYP", HojaActiva);

            string pdf = Dato("declaracion.pdf");
            File.Delete(pdf + ".abierto");
            // The array answers the file choice with declaracion.pdf, which must then be opened.
            Mensajes(() => Elegir("dropDown7", "DEC PRESENTADAS(PDF)"), (object)new[] { pdf });
            Assert.True(Abierto(pdf));
        }

        [Fact]
        public void Monitor_MuestraMonitorYLimpiaSusDatos_SinRegimenAvisa()
        {
            Inicio(Rsc);
            // A value typed in MONITOR E6 must be cleared when MONITOR is chosen, while G5 keeps
            // its formula.
            Celda("MONITOR", "E6").Value = 5.0;
            Elegir("dropDown7", "MONITOR");
            Assert.Equal("MONITOR", HojaActiva);
            Assert.Null(Valor("MONITOR", "E6"));
            Assert.Equal("=C5-E5", Formula("MONITOR", "G5"));

            Inicio(null);
            Assert.Equal(new[] { "NO ESTA DEFINIDO EL REGIMEN DE TRIBUTACION" }, Mensajes(() => Elegir("dropDown7", "MONITOR"), DialogResult.OK));
        }

        [Fact]
        public void PeriodoRsc_EscribeElMesYTodoElAnio_0a12Limpia()
        {
            Inicio(Rsc);
            ElegirPeriodo("RSC", "cbRSC", "3");
            // Month columns start at C for January, so period 3 writes to E and leaves D5 empty;
            // E16 sums the running range C15:E15.
            Assert.Equal("=SI.ERROR(SUMAR.SI.CONJUNTO(CFDIE!$O$2:$O5000,CFDIE!$M$2:$M5000,\"3\",CFDIE!$F$2:$F5000,\"I\"),0)", Formula("RSC", "E5"));
            Assert.Equal("=SUMA(C15:E15)", Formula("RSC", "E16"));
            Assert.Equal("", Formula("RSC", "D5"));
            Assert.True(Hoja("RSC").ProtectContents);

            // 1-12 writes every month, from C8 for January to N30 for December.
            ElegirPeriodo("RSC", "cbRSC", "1-12");
            Assert.Equal("=C5-C6+C7", Formula("RSC", "C8"));
            Assert.Equal("=SUMA(C29:N29)", Formula("RSC", "N30"));

            // 0-12 removes the formulas but keeps the row labels in column B.
            ElegirPeriodo("RSC", "cbRSC", "0-12");
            Assert.Equal("", Formula("RSC", "C8"));
            Assert.Equal("", Formula("RSC", "N30"));
            Assert.Equal("SUMA INGRESOS ACUMULABLES MES", Valor("RSC", "B8"));
        }

        [Fact]
        public void PeriodoRpf_EscribeElMesConLaTarifaDelEjercicio_0a12Limpia()
        {
            Inicio(Rpf);
            // Z1 turns the year in INICIO C3 into a sheet prefix "T…!" taken from the table in
            // Z2:AA6; AC2 then uses that prefix through INDIRECTO.
            Assert.Equal("=\"T\"& BUSCARX(INICIO!C3,Z2:Z6,AA2:AA6,0,0,1)&\"!\"", Formula("RPF", "Z1"));

            ElegirPeriodo("RPF", "cbRPF", "1");
            Assert.Equal("=SUMA(C5:C8)", Formula("RPF", "C9"));
            Assert.Contains("INDIRECTO(Z1 & \"$F$2:$F$12\")", Formula("RPF", "AC2"));
            Assert.Equal("", Formula("RPF", "D9"));

            ElegirPeriodo("RPF", "cbRPF", "1-12");
            // Only checks that the December column got some formula.
            Assert.NotEqual("", Formula("RPF", "N39"));

            ElegirPeriodo("RPF", "cbRPF", "0-12");
            Assert.Equal("", Formula("RPF", "C9"));
            Assert.Equal("", Formula("RPF", "N39"));
            Assert.True(Hoja("RPF").ProtectContents);
        }

        [Fact]
        public void PeriodoMonitor_CalculaEneroDeRscEnElMonitor()
        {
            Inicio(Rsc);
            Elegir("dropDown7", "MONITOR");
            Assert.True(Combo("MONITOR"));
            // The value typed in D7 must be cleared, and the January result is written on RSC
            // (C16), not on MONITOR.
            Celda("MONITOR", "D7").Value = 9.0;
            ElegirPeriodo("MONITOR", "cbMonitor", "1");
            Assert.Equal("=C15", Formula("RSC", "C16"));
            Assert.Null(Valor("MONITOR", "D7"));
            Assert.True(Hoja("MONITOR").ProtectContents);

            // A number in place of the regime text makes the period choice stop with this notice,
            // and MONITOR must still end up protected.
            Celda("INICIO", "B5").Value = 1.0;
            Assert.Equal(new[] { "NO SE HA DEFINIDO EL EJERCICIO DE CALCULO" }, Mensajes(() => ElegirPeriodo("MONITOR", "cbMonitor", "2"), DialogResult.OK));
            Assert.True(Hoja("MONITOR").ProtectContents);
        }

        [Fact]
        public void CobrosYPagos_EscribeLasBusquedasDeLasFilas()
        {
            Inicio(Rsc);
            foreach (string hoja in new[] { "COBROS", "PAGOS" })
            {
                Celda(hoja, "A2").Value = "CLIENTE UNO";
                Celda(hoja, "A3").Value = "CLIENTE DOS";
                // Both sheets get the same two names in A2:A3 and values in AA1:AB1 before button3
                // is pressed with A3 selected.
                Celda(hoja, "AA1").Value = 1.0;
                Celda(hoja, "AB1").Value = 2.0;
                Ir(hoja, "A3");
                Pulsar("button3");
            }
            // COBROS looks up CFDIE and PAGOS looks up CFDIR; rows 2 and 3 get formulas, while row
            // 4, with no name in A, stays empty.
            Assert.Equal("=BUSCARX($A2,CFDIE!$E$2:$E$5000,CFDIE!$AC$2:$AC$5000,0,0,1)", Formula("COBROS", "D2"));
            Assert.Equal("=SI.ERROR(B3/D3,0)", Formula("COBROS", "F3"));
            Assert.Equal("CLIENTE DOS", Valor("COBROS", "A3"));
            Assert.Equal("=BUSCARX($A3,CFDIE!$E$2:$E$5000,CFDIE!$D$2:$D$5000,0,0,1)", Formula("COBROS", "T3"));
            Assert.Equal("", Formula("COBROS", "D4"));
            Assert.Equal("=BUSCARX($A3,CFDIR!$E$2:$E$5000,CFDIR!$P$2:$P$5000,0,0,1)*F3", Formula("PAGOS", "J3"));
        }

        [Fact]
        public void CobrosYPagos_SinRegistrosSinEjercicioOEnOtraHojaAvisa()
        {
            Inicio(Rsc);
            Ir("COBROS", "A2");
            // With no names in column A, button3 reports that there are no records.
            Assert.Equal(new[] { "NO HAY REGISTROS PARA CALCULAR" }, Mensajes(() => Pulsar("button3"), DialogResult.OK));

            Ir("CFDIE", "A2");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Mensajes(() => Pulsar("button3"), DialogResult.OK));

            // Without a year in C3, button3 stops with a notice and goes back to INICIO.
            Celda("INICIO", "C3").Value = null;
            Ir("PAGOS", "A2");
            Assert.Equal(new[] { "NO SE HA ESTABLECIDO EL EJERCICIO DE CALCULO" }, Mensajes(() => Pulsar("button3"), DialogResult.OK));
            Assert.Equal("INICIO", HojaActiva);
        }
    }
}
