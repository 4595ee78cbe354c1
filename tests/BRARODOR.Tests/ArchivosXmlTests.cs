/*
 * Tests the XML import (button1) on the CFDIE, CFDIN, CFDIR and CFDIC sheets, and the VER XML
 * button (button2 under dropDown1). Importar goes to A1 of a sheet and presses button1 while the
 * user answers Yes, picks the given data files and answers OK. Each test then reads the rows
 * written from row 2. The cases cover which kind of document each sheet keeps, 3.3 against 4.0
 * files, a second import appended below the first, and refusals on other sheets or when a file is
 * missing.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static BRARODOR.Tests.Libro;

namespace BRARODOR.Tests
{
    public class ArchivosXmlTests
    {
        /// <summary>
        /// The Usuario is disposed before it is returned, so callers only read what it recorded,
        /// such as its Mensajes.
        /// </summary>
        static Usuario Importar(string hoja, params string[] archivos)
        {
            Ir(hoja, "A1");
            var usuario = new Usuario(DialogResult.Yes, Archivos(archivos), DialogResult.OK);
            using (usuario) Pulsar("button1");
            return usuario;
        }

        [Fact]
        public void EnCfdie_DosFacturas40SonDosFilasYLaNominaSeDescarta()
        {
            Abrir();
            // Three files go in but only two rows come out: nomina40.xml is skipped, so row 4
            // stays empty.
            var usuario = Importar("CFDIE", "emitida40a.xml", "nomina40.xml", "emitida40b.xml");

            Assert.Equal(new[] { "Deseas mostrar la informacion de los CFDIs EMITIDOS  ?", "INFORMACION DESPLEGADA EN FORMATO EXCEL" }, usuario.Mensajes);
            Assert.Equal(Dato("emitida40a.xml"), Valor("CFDIE", "A2"));
            Assert.Equal("2024-01-15T10:00:00", Valor("CFDIE", "B2"));
            Assert.Equal("101", Valor("CFDIE", "C2"));
            Assert.Equal("XAXX010101000", Valor("CFDIE", "D2"));
            Assert.Equal("I", Valor("CFDIE", "F2"));
            // Amounts are stored as numbers such as 1160.0, while text fields stay strings even
            // when they look numeric, as folio 101 in C2 does.
            Assert.Equal(1160.0, Valor("CFDIE", "K2"));
            Assert.Equal("=SI(H2=\"PUE\",K2,0)", Formula("CFDIE", "L2"));
            Assert.Equal("11111111-1111-4111-8111-111111111111", Valor("CFDIE", "AC2"));
            Assert.Equal("102", Valor("CFDIE", "C3"));
            Assert.Equal("MOPR800101AB1", Valor("CFDIE", "D3"));
            Assert.Equal(740.0, Valor("CFDIE", "K3"));
            // Some amounts are written as constants inside formulas, multiplied by cells N3 and
            // J3, rather than as plain values.
            Assert.Equal("=(500*N3)*J3", Formula("CFDIE", "V3"));
            Assert.Equal("=(100*N3)*J3", Formula("CFDIE", "T3"));
            Assert.Equal("22222222-2222-4222-8222-222222222222", Valor("CFDIE", "AC3"));
            Assert.Null(Valor("CFDIE", "A4"));
            Assert.True(Hoja("CFDIE").ProtectContents);
        }

        [Fact]
        public void EnCfdin_LasNominas33Y40SonFilasYLaFacturaSeDescarta()
        {
            Abrir();
            Importar("CFDIN", "nomina33.xml", "emitida40a.xml", "nomina40.xml");

            // The kept files fill rows in input order: nomina33.xml in row 2 and nomina40.xml in
            // row 3, with the factura between them dropped.
            Assert.Equal("55555555-5555-4555-8555-555555555555", Valor("CFDIN", "B2"));
            Assert.Equal("2023-06-30T18:00:00", Valor("CFDIN", "D2"));
            Assert.Equal("=TEXTO(EXTRAE(D2,6,2),0)", Formula("CFDIN", "E2"));
            Assert.Equal("N-3", Valor("CFDIN", "F2"));
            Assert.Equal("PEPJ8001019Q8", Valor("CFDIN", "H2"));
            Assert.Equal(9000.0, Valor("CFDIN", "M2"));
            Assert.Equal(1000.0, Valor("CFDIN", "P2"));
            Assert.Equal(1200.0, Valor("CFDIN", "AF2"));
            Assert.Equal("EKU9003173C9", Valor("CFDIN", "AN2"));
            Assert.Equal("3.3", Valor("CFDIN", "AO2"));
            Assert.Equal("=FECHA(IZQUIERDA(D2,4),EXTRAE(D2,6,2),EXTRAE(D2,9,2))", Formula("CFDIN", "AQ2"));
            Assert.Equal("44444444-4444-4444-8444-444444444444", Valor("CFDIN", "B3"));
            Assert.Equal("4.0", Valor("CFDIN", "AO3"));
            Assert.Equal(1000.0, Valor("CFDIN", "P3"));
            Assert.Null(Valor("CFDIN", "A4"));
        }

        [Fact]
        public void EnCfdir_Una33SeLeeComo33YUna40CaeALaLecturaDe40()
        {
            Abrir();
            Importar("CFDIR", "emitida33.xml", "emitida40a.xml");

            // The 3.3 file lands in row 2 and the 4.0 file in row 3, each with its version text in
            // AA.
            Assert.Equal("55", Valor("CFDIR", "C2"));
            Assert.Equal("EKU9003173C9", Valor("CFDIR", "D2"));
            Assert.Equal("EMISOR DE PRUEBA", Valor("CFDIR", "E2"));
            Assert.Equal("3.3", Valor("CFDIR", "AA2"));
            Assert.Equal("101", Valor("CFDIR", "C3"));
            Assert.Equal("4.0", Valor("CFDIR", "AA3"));
        }

        [Fact]
        public void EnCfdic_SeLlegaHastaElUuidEnL()
        {
            Abrir();
            Importar("CFDIC", "emitida40a.xml");

            Assert.Equal("XAXX010101000", Valor("CFDIC", "D2"));
            Assert.Equal("11111111-1111-4111-8111-111111111111", Valor("CFDIC", "L2"));
            // L is the last column filled on CFDIC; M2 stays empty.
            Assert.Null(Valor("CFDIC", "M2"));
        }

        [Fact]
        public void UnaSegundaImportacionSeAgregaDebajoDeLaPrimera()
        {
            Abrir();
            Importar("CFDIR", "emitida40a.xml", "emitida40b.xml");
            Importar("CFDIR", "emitida33.xml");

            // The header in row 1 stays; the first import fills rows 2 and 3 and the second import
            // adds row 4, whose formulas refer to row 4.
            Assert.Equal("RFC-E", Valor("CFDIR", "D1"));
            Assert.Equal("101", Valor("CFDIR", "C2"));
            Assert.Equal("102", Valor("CFDIR", "C3"));
            Assert.Equal("55", Valor("CFDIR", "C4"));
            Assert.Equal("=SI(H4=\"PUE\",K4,0)", Formula("CFDIR", "L4"));
        }

        [Fact]
        public void EnOtraHojaAvisaYConNoNoEscribeNada()
        {
            Abrir();
            Ir("RSC", "A2");
            // On RSC, button1 shows a single notice and asks nothing.
            using (var usuario = new Usuario(DialogResult.OK))
            {
                Pulsar("button1");
                Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, usuario.Mensajes);
            }
            Ir("CFDIE", "A1");
            // On CFDIE, answering No to the first question writes nothing.
            using (new Usuario(DialogResult.No)) Pulsar("button1");
            Assert.Null(Valor("CFDIE", "A2"));
        }

        [Fact]
        public void VerXml_AbreElArchivoDeLaCeldaYAvisaSiNoEsta()
        {
            Abrir();
            // Removes any visor.xml.abierto left from an earlier run before checking that the file
            // gets opened.
            File.Delete(Dato("visor.xml.abierto"));
            Ir("CFDIE", "A2");
            Celda("CFDIE", "A2").Value = Dato("visor.xml");
            // A path to an existing file opens it with no message at all.
            Assert.Empty(Mensajes(() => PulsarBotonDe("dropDown1", "button2")));
            Assert.True(Abierto(Dato("visor.xml")));

            Ir("CFDIE", "A3");
            Assert.Equal(new[] { "NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> " }, Mensajes(() => PulsarBotonDe("dropDown1", "button2"), DialogResult.OK));
            // A number in column A gets the same not-found notice as an empty cell.
            Celda("CFDIE", "A4").Value = 45300.0;
            Ir("CFDIE", "A4");
            Assert.Equal(new[] { "NO SE LOCALIZO EL ARCHIVO XML EN LA RUTA SELECCIONADA DE LA COLUMNA << A >> " }, Mensajes(() => PulsarBotonDe("dropDown1", "button2"), DialogResult.OK));
            // Outside the XML sheets, the button refuses with a notice.
            Ir("INICIO", "A2");
            Assert.Equal(new[] { "OPCION NO APLICABLE EN ESTA HOJA" }, Mensajes(() => PulsarBotonDe("dropDown1", "button2"), DialogResult.OK));
        }
    }
}
