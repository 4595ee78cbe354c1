namespace BRARODOR
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Has no fields or constructor, so one instance can be reused for any number of files; each
    /// method depends only on its path argument.
    /// </summary>
    class Ncfdi4
    {


        /// <summary>
        /// Returns the Fecha attribute of the root Comprobante as raw text, unparsed. It throws if
        /// the root is not cfdi:Comprobante in the version 4 namespace, because node is then null.
        /// </summary>
        public string nFecha(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            // The XPath is absolute, so it only matches when the document root itself is
            // Comprobante in the namespace bound to the cfdi prefix; a root in any other namespace
            // gives null.
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            // GetNamedItem returns null for an absent attribute, so a missing Fecha throws
            // NullReferenceException here instead of returning a placeholder.
            string fecha = node.Attributes.GetNamedItem("Fecha").InnerText;

            return fecha;
        }
        /// <summary>
        /// Returns the UUID text of the TimbreFiscalDigital element under Complemento. Both the
        /// cfdi and tfd prefixes must be registered for the path to resolve. An unstamped document,
        /// with no such element, makes node null and throws.
        /// </summary>
        public string nUuid(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", nsmgr);
            string uuid = node.Attributes.GetNamedItem("UUID").InnerText;

            return uuid;
        }
        /// <summary>
        /// Folio is optional here: returns "-" when the root lacks it, so callers get a non-null
        /// string. A root that does not match the path still throws.
        /// </summary>
        public string nFolio(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            // The attribute is looked up twice, once to test and once to read, and both lookups
            // hit the same attribute collection.
            if (node.Attributes.GetNamedItem("Folio") != null)
            {
                string folio = node.Attributes.GetNamedItem("Folio").InnerText;

                return folio;
            }
            else
            {
                string nombre = "-";
                return nombre;
            }
        }
        /// <summary>
        /// Returns the Rfc attribute of the Receptor element. There is no placeholder, so a missing
        /// Receptor or Rfc throws.
        /// </summary>
        public string nRfcr(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);
            string nombre = node.Attributes.GetNamedItem("Rfc").InnerText;

            return nombre;


        }
        /// <summary>
        /// Same lookup as nRfce's sibling nRfcr, but on the Emisor element; it throws under the
        /// same conditions.
        /// </summary>
        public string nRfce(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);
            string nombre = node.Attributes.GetNamedItem("Rfc").InnerText;

            return nombre;


        }
        /// <summary>
        /// Returns the Receptor's Nombre, or "-" when the attribute is absent. A missing Receptor
        /// element still throws, because node.Attributes is read before the null test.
        /// </summary>
        public string nNombrer(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Nombre") == null)
            {
                string nombre = "-";
                return nombre;
            }
            else
            {
                string nombre = node.Attributes.GetNamedItem("Nombre").InnerText;

                return nombre;
            }
        }
        /// <summary>
        /// Emisor counterpart of nNombrer: returns Nombre, or "-" when the attribute is absent, and
        /// throws when Emisor itself is missing.
        /// </summary>
        public string nNombree(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);
            if (node.Attributes.GetNamedItem("Nombre") == null)
            {
                string nombre = "-";
                return nombre;
            }
            else
            {
                string nombre = node.Attributes.GetNamedItem("Nombre").InnerText;
                return nombre;
            }
        }
        /// <summary>
        /// Returns the Emisor's RegimenFiscal code as text, or "-" when it is absent. No mapping of
        /// the code to a description is done here.
        /// </summary>
        public string nRegimen(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);
            if (node.Attributes.GetNamedItem("RegimenFiscal") == null)
            {
                string nombre = "-";
                return nombre;
            }
            else
            {
                string nombre = node.Attributes.GetNamedItem("RegimenFiscal").InnerText;
                return nombre;
            }
        }
        /// <summary>
        /// Returns TipoDeComprobante exactly as written in the XML, for example a single-letter
        /// code. A missing attribute throws.
        /// </summary>
        public string nTipoc(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nombre = node.Attributes.GetNamedItem("TipoDeComprobante").InnerText;

            return nombre;
        }
        /// <summary>
        /// Returns the Moneda code, or "-" when the root has no such attribute.
        /// </summary>
        public string nMoneda(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            if (node.Attributes.GetNamedItem("Moneda") != null)
            {
                string nombre = node.Attributes.GetNamedItem("Moneda").InnerText;

                return nombre;
            }
            else
            {
                string nombre = "-";
                return nombre;
            }
        }
        /// <summary>
        /// Returns TipoCambio as text. It stays a string so callers decide how to parse it.
        /// </summary>
        public string NTcambio(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            if (node.Attributes.GetNamedItem("TipoCambio") != null)
            {
                string cambio = node.Attributes.GetNamedItem("TipoCambio").InnerText;

                return cambio;
            }
            else
            {

                // An absent exchange rate is reported as "1", so a caller that parses and
                // multiplies leaves amounts unchanged; for example, a SubTotal of 500 times 1
                // stays 500.
                string cambio = "1";
                return cambio;
            }
        }
        /// <summary>
        /// Parses the root's SubTotal to double. It throws on a missing attribute or on text that
        /// does not parse.
        /// </summary>
        public Double nSubtotal(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string subtotal = node.Attributes.GetNamedItem("SubTotal").InnerText;
            // double.Parse uses the current culture: "1234.50" reads as 1234.5 under a culture
            // whose decimal separator is ".". Under a comma-decimal culture it reads differently
            // or fails.
            double subtotalv = double.Parse(subtotal);
            return subtotalv;
        }
        /// <summary>
        /// Returns Descuento as double, or 0 when the root has no Descuento attribute, so it can be
        /// subtracted without a null check.
        /// </summary>
        public Double nDesc(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            // Only the attribute's absence maps to 0. Present but unparsable text still throws
            // from double.Parse below.
            if (node.Attributes.GetNamedItem("Descuento") == null)
            {
                Double descuentov = 0;
                return descuentov;
            }
            else
            {
                string descuento = node.Attributes.GetNamedItem("Descuento").InnerText;
                double descuentov = double.Parse(descuento);
                return descuentov;
            }
        }
        /// <summary>
        /// Returns the Importe of the first document-level Traslado whose Impuesto is "002" and
        /// TasaOCuota is "0.160000". Any exception, including a failed load, yields 0.
        /// </summary>
        public Double nIvaTras16(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // The comparison is an exact string match, so "0.16" or "0.1600" would not be
                // selected. The (string) cast gives null for a missing attribute, and null simply
                // fails to match.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("TasaOCuota") == "0.160000"
                                             && (string)x.Attribute("Impuesto") == "002"
                                             select x.Attribute("Importe").Value;

                // Returns inside the loop, so only the first match counts: with two matching
                // Traslado elements of 100 and 60, the result is 100, not 160.
                foreach (string TRASLAS in TRASLA)
                {
                    return Convert.ToDouble(TRASLAS);
                }
                // Reached when no Traslado matches, or when the Impuestos or Traslados chain is
                // absent and the query is therefore empty.
                return 0;
            }
            catch (Exception)
            {

                // Catches parse and load errors alike, so a caller cannot tell a failure apart
                // from a genuine zero tax.
                return 0;
            }

        }
        /// <summary>
        /// Same as nIvaTras16 but selects TasaOCuota "0.080000". It also returns only the first
        /// matching Importe, and 0 on none or on any exception.
        /// </summary>
        public double nIvaTras8(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // A selected Traslado without an Importe attribute makes .Value throw, which the
                // catch below turns into 0.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("TasaOCuota") == "0.080000" && (string)x.Attribute("Impuesto") == "002"
                                             select x.Attribute("Importe").Value;

                foreach (string TRASLAS in TRASLA)
                {
                    return Convert.ToDouble(TRASLAS);
                }
                return 0;
            }
            catch (Exception)
            {

                return 0;
            }

        }
        /// <summary>
        /// Sums the Importe of every document-level Traslado with Impuesto "003", whatever its
        /// rate. For example, "10.50" and "4.50" give 15.
        /// </summary>
        public Double nIepsTras(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // There is no TasaOCuota filter, so Traslado elements at different rates all add
                // into one total.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("Impuesto") == "003"
                                             select x.Attribute("Importe").Value;

                // Starts at 0, so a document with no matching Traslado returns 0 without entering
                // the catch.
                double suma = 0;
                foreach (string TRASLAS in TRASLA)
                {
                    suma += Convert.ToDouble(TRASLAS);
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Returns TotalImpuestosTrasladados from the document-level Impuestos element. It returns
        /// 0 when Impuestos is absent and, through the catch, when the attribute is absent.
        /// </summary>
        public Double nTtras(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // Selects from Impuestos directly with no filter, so the loop below returns the
                // value from the first Impuestos element found.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos")
                                             select x.Attribute("TotalImpuestosTrasladados").Value;

                foreach (string TRASLAS in TRASLA)
                {
                    return Convert.ToDouble(TRASLAS);
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Returns the first document-level Retencion Importe whose Impuesto is "001", or 0 on no
        /// match or any failure. The bare catch also swallows non-CLS exceptions.
        /// </summary>
        public Double nRisr(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // Retencion elements carry no TasaOCuota filter here, so only the tax code decides
                // the match.
                IEnumerable<string> RETEN = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos").Elements(f + "Retenciones").Elements(f + "Retencion")
                                            where (string)x.Attribute("Impuesto") == "001"
                                            select x.Attribute("Importe").Value;

                foreach (string RETENS in RETEN)
                {
                    return Convert.ToDouble(RETENS);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same as nRisr but for Impuesto "002" under Retenciones. It returns only the first
        /// matching Importe.
        /// </summary>
        public Double nRiva(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // Codes are compared as exact strings, so "2" would not match "002".
                IEnumerable<string> RETEN = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos").Elements(f + "Retenciones").Elements(f + "Retencion")
                                            where (string)x.Attribute("Impuesto") == "002"
                                            select x.Attribute("Importe").Value;

                foreach (string RETENS in RETEN)
                {
                    return Convert.ToDouble(RETENS);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns TotalImpuestosRetenidos from document-level Impuestos. A missing attribute
        /// throws inside the query and is mapped to 0 by the catch.
        /// </summary>
        public Double nTret(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // The query is lazy, so the .Value dereference runs inside the foreach below and
                // is still within the try.
                IEnumerable<string> RETEN = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Impuestos")
                                            select x.Attribute("TotalImpuestosRetenidos").Value;

                foreach (string RETENS in RETEN)
                {
                    return Convert.ToDouble(RETENS);
                }
                return 0;
            }
            catch (Exception)
            {

                return 0;
            }


        }
        /// <summary>
        /// Parses the root's Total with double.Parse under the current culture. There is no try, so
        /// a missing attribute, bad text or a failed load propagates to the caller.
        /// </summary>
        public Double nTotal(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string Total = node.Attributes.GetNamedItem("Total").InnerText;
            // The same culture rule as in nSubtotal applies here.
            double total = double.Parse(Total);
            return total;
        }
        /// <summary>
        /// Returns FormaPago or "-". Unlike most XmlDocument-based methods, every failure,
        /// including an unreadable file or a non-matching root, also gives "-".
        /// </summary>
        public string nFP(string ruta)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
                // Also reached with node null when the root does not match, which throws and falls
                // into the catch.
                if (node.Attributes.GetNamedItem("FormaPago") == null)
                {
                    string FP = "-";
                    return FP;
                }
                else
                {
                    string FP = node.Attributes.GetNamedItem("FormaPago").InnerText;
                    return FP;
                }
            }
            catch
            {
                // A load failure and an absent attribute both give "-", so the two cases look the
                // same to the caller.
                return "-";
            }
        }
        /// <summary>
        /// Returns MetodoPago, or "-" on absence or any failure, with the same structure and error
        /// behaviour as nFP.
        /// </summary>
        public string nMP(string ruta)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
                if (node.Attributes.GetNamedItem("MetodoPago") == null)
                {
                    string MP = "-";
                    return MP;
                }
                else
                {
                    string FP = node.Attributes.GetNamedItem("MetodoPago").InnerText;
                    return FP;
                }
            }
            catch
            {
                // The bare catch maps every exception to "-", which matches the value used for an
                // absent attribute.
                return "-";
            }
        }
        /// <summary>
        /// Returns the Receptor's UsoCFDI. It throws if either the Receptor element or the
        /// attribute is missing.
        /// </summary>
        public string nUso(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);
            string UCFDI = node.Attributes.GetNamedItem("UsoCFDI").InnerText;

            return UCFDI;
        }
        /// <summary>
        /// Reads TotalCargos from the aerolineas OtrosCargos element inside Complemento and
        /// converts it to double. It returns 0 when the element or attribute is absent, and on any
        /// other error.
        /// </summary>
        public Double nBoletosAvion(string ruta)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                nsmgr.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
                nsmgr.AddNamespace("aerolineas", "http://www.sat.gob.mx/aerolineas");
                // The aerolineas prefix must be bound to its namespace, or the path never matches.
                // The tfd registration is not used by this path.
                XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/aerolineas:Aerolineas/aerolineas:OtrosCargos", nsmgr);
                // Runs before the null test below, so an absent OtrosCargos throws here and the
                // catch returns 0.
                string uuid = node.Attributes.GetNamedItem("TotalCargos").InnerText;

                if (node != null)
                {
                    return Convert.ToDouble(uuid);
                }
                else
                {

                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns FechaTimbrado from TimbreFiscalDigital as raw text. It throws for an unstamped
        /// document.
        /// </summary>
        public string nFechaT(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", nsmgr);
            string FechaTimbre = node.Attributes.GetNamedItem("FechaTimbrado").InnerText;

            return FechaTimbre;
        }
        /// <summary>
        /// Returns the SelloCFD attribute stored in TimbreFiscalDigital, as a string, with no
        /// decoding or verification.
        /// </summary>
        public string nSello(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", nsmgr);
            string sello = node.Attributes.GetNamedItem("SelloCFD").InnerText;

            return sello;
        }

        /// <summary>
        /// Sums the Base of every concept-level Traslado at TasaOCuota "0.160000" with Impuesto
        /// "002", across all Concepto elements. For example, concepts with bases 100 and 250 give
        /// 350.
        /// </summary>
        public double nBt16(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // Walks Conceptos/Concepto/Impuestos/Traslados/Traslado, so it reads per-line
                // bases, not the document-level Impuestos used by the nIvaTras methods.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Conceptos").Elements(f + "Concepto").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("TasaOCuota") == "0.160000"
                                             && (string)x.Attribute("Impuesto") == "002"
                                             select x.Attribute("Base").Value;

                // Sum over an empty sequence is 0. A single unparsable Base throws, and the catch
                // then discards the whole sum.
                double sumaTrasladoBase16 = TRASLA.Sum(x => Convert.ToDouble(x));
                return sumaTrasladoBase16;
            }
            catch (Exception)
            {

                return 0;
            }
        }
        /// <summary>
        /// Same per-concept sum of Base as nBt16 but at rate "0.080000". It accumulates in a loop
        /// instead of calling Sum; the result is the same.
        /// </summary>
        public Double nBt8(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Conceptos").Elements(f + "Concepto").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("TasaOCuota") == "0.080000"
                                             && (string)x.Attribute("Impuesto") == "002"
                                             select x.Attribute("Base").Value;

                // A failure partway through the loop discards the partial sum, because the catch
                // returns 0 instead of suma.
                double suma = 0;
                foreach (string TRASLAS in TRASLA)
                {
                    suma += Convert.ToDouble(TRASLAS);
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sums concept-level Base for Impuesto "002" at TasaOCuota exactly "0.000000". Exempt
        /// lines with no TasaOCuota attribute are not included here.
        /// </summary>
        public Double nBt0(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // A Traslado missing TasaOCuota casts to null and is skipped instead of throwing.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Conceptos").Elements(f + "Concepto").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("TasaOCuota") == "0.000000"
                                             && (string)x.Attribute("Impuesto") == "002"
                                             select x.Attribute("Base").Value;

                double sumaTrasladoBase0 = TRASLA.Sum(x => Convert.ToDouble(x));
                return sumaTrasladoBase0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sums concept-level Base for Impuesto "002" where TipoFactor is "Exento". It selects by
        /// factor type, not rate, so it picks up the lines that nBt0 misses.
        /// </summary>
        public Double nBte(string ruta)
        {
            try
            {
                XNamespace f = "http://www.sat.gob.mx/cfd/4";
                XDocument xDoc = XDocument.Load(ruta);
                // The match is case-sensitive, so "exento" would not be selected.
                IEnumerable<string> TRASLA = from x in xDoc.Elements(f + "Comprobante").Elements(f + "Conceptos").Elements(f + "Concepto").Elements(f + "Impuestos").Elements(f + "Traslados").Elements(f + "Traslado")
                                             where (string)x.Attribute("TipoFactor") == "Exento"
                                             && (string)x.Attribute("Impuesto") == "002"
                                             select x.Attribute("Base").Value;

                double sumaTrasladoBase0 = TRASLA.Sum(x => Convert.ToDouble(x));
                return sumaTrasladoBase0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the root's Version text. Because the XPath is bound to the version 4 namespace,
        /// a document whose root is in another namespace gives a null node and throws instead of
        /// returning its version.
        /// </summary>
        public string nVersion(string ruta)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = xml.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string version = node.Attributes.GetNamedItem("Version").InnerText;

            return version;
        }
    }
}
