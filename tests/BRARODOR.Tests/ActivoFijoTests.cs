/*
 * Tests the fixed-asset sheets. The dropDown9 choices INTEGRACION, TIPOS and TOPE DEDUCCION switch
 * to AFIJO, TIPAF and TOPAF. LIMPIAR DATOS asks for Yes or No, and CALCULAR DEP (button6 under
 * dropDown9) writes depreciation formulas on each asset row and leaves AFIJO protected. Both
 * actions refuse with a notice when TIPAF is the active sheet.
 */
using System.Windows.Forms;
using Xunit;
using static BRARODOR.Tests.Libro;

namespace BRARODOR.Tests
{
    /// <summary>ACTIVO FIJO: sus hojas, LIMPIAR DATOS y CALCULAR DEP (trabajo 8).</summary>
    public class ActivoFijoTests
    {
        /// <summary>
        /// Fills two asset rows on AFIJO, rows 5 and 6, in columns A to G, and sets the year in
        /// INICIO C3; null entries leave E5, E6 and G6 empty.
        /// </summary>
        static void Activos()
        {
            Celda("INICIO", "C3").Value = 2024.0;
            object[][] activos =
            {
                new object[] { "CAMIONETA", "EQUIPO DE TRANSPORTE", 45000.0, 45000.0, null, 300000.0, "N" },
                new object[] { "COMPUTADORA", "EQUIPO DE COMPUTO", 45200.0, 45300.0, null, 20000.0, null },
            };
            for (int f = 0; f < activos.Length; f++)
                for (int c = 0; c < 7; c++)
                    Celda("AFIJO", "ABCDEFG"[c] + (f + 5).ToString()).Value = activos[f][c];
        }

        [Fact]
        public void IntegracionTiposYTope_MuestranSuHoja()
        {
            Abrir();
            Elegir("dropDown9", "INTEGRACION");
            Assert.Equal("AFIJO", HojaActiva);
            Elegir("dropDown9", "TIPOS");
            Assert.Equal("TIPAF", HojaActiva);
            Elegir("dropDown9", "TOPE DEDUCCION");
            Assert.Equal("TOPAF", HojaActiva);
            Assert.Equal("N", Valor("TOPAF", "A2"));
            Assert.Equal(175000.0, Valor("TOPAF", "C2"));
            Assert.Equal("H", Valor("TOPAF", "A3"));
            Assert.Equal(250000.0, Valor("TOPAF", "C3"));
        }

        [Fact]
        public void LimpiarDatos_ConSiBorraConNoConservaYEnOtraHojaNoAplica()
        {
            Abrir();
            Activos();
            Ir("AFIJO", "A5");
            // [1] is the second message, the one shown after answering No; A5 still holding
            // CAMIONETA shows nothing was erased.
            Assert.Equal("OPCION CANCELADA", Mensajes(() => Elegir("dropDown9", "LIMPIAR DATOS"), DialogResult.No, DialogResult.OK)[1]);
            Assert.Equal("CAMIONETA", Valor("AFIJO", "A5"));

            Assert.Equal("DATOS ELIMINADOS", Mensajes(() => Elegir("dropDown9", "LIMPIAR DATOS"), DialogResult.Yes, DialogResult.OK)[1]);
            // With Yes, A5 and F6 are cleared, but B6 keeps its text and the header in row 4
            // stays.
            Assert.Null(Valor("AFIJO", "A5"));
            Assert.Null(Valor("AFIJO", "F6"));
            Assert.Equal("EQUIPO DE COMPUTO", Valor("AFIJO", "B6"));
            Assert.Equal("DESCRIPCION", Valor("AFIJO", "A4"));

            Ir("TIPAF", "A2");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA CARPETA" }, Mensajes(() => Elegir("dropDown9", "LIMPIAR DATOS"), DialogResult.OK));
        }

        [Fact]
        public void CalcularDep_EscribeLasFormulasDeCadaActivo()
        {
            Abrir();
            Activos();
            Ir("AFIJO", "A5");
            PulsarBotonDe("dropDown9", "button6");

            // The same H formula serves rows with and without G; for row 5, G5 = N looks up 175000
            // in TOPAF A2:C3 and keeps MIN(300000, 175000) = 175000.
            Assert.Equal("=SI(G5=\"\",F5,MIN(F5,BUSCARV(G5,TOPAF!$A$2:$C$3,3,FALSO)))", Formula("AFIJO", "H5"));
            Assert.Equal("=SI.ERROR(BUSCARV(B6,TIPAF!$A$2:$B$16,2,FALSO),0)", Formula("AFIJO", "I6"));
            Assert.Equal("=MAX(0,MIN(P6,(AÑO(SI($E6=\"\",$Y$3,MIN($E6,$Y$3)))-$O6)*12+MES(SI($E6=\"\",$Y$3,MIN($E6,$Y$3)))-$N6+1)-R6)", Formula("AFIJO", "T6"));
            Assert.Equal("=SI.ERROR(BUSCARV($A$3,INPC!$A$2:$M$60,AM5+1,FALSO)/BUSCARV(M5,INPC!$A$2:$M$60,L5+1,FALSO),0)", Formula("AFIJO", "AN5"));
            Assert.Equal("=AH6*AN6", Formula("AFIJO", "AO6"));
            // Row 7 has no asset, so it is expected to get no formula.
            Assert.Equal("", Formula("AFIJO", "H7"));
            // The row-3 totals sum down to row 100.
            Assert.Equal("=Suma(AO5:AO100)", Formula("AFIJO", "AO3"));
            Assert.True(Hoja("AFIJO").ProtectContents);

            Ir("TIPAF", "A2");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA CARPETA" }, Mensajes(() => PulsarBotonDe("dropDown9", "button6"), DialogResult.OK));
        }
    }
}
