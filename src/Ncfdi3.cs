/*
 * Reads single values out of a CFDI invoice XML file whose path is passed in, either as text or as
 * a double. Every public method loads the file again and keeps nothing between calls, so the
 * methods share no state and can be called in any order. Header, issuer, receiver and stamp fields
 * are read through XmlDocument with XPath, using a namespace manager that maps the cfdi and tfd
 * prefixes. Tax figures are totalled with LINQ to XML queries over the Traslado and Retencion
 * elements. Optional attributes fall back to "-", "1" or 0, while most required ones throw when
 * missing.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Linq;

namespace BRARODOR
{
    /// <summary>
    /// Has no fields. Each method takes the path, parses the file on its own and returns one value,
    /// so a caller that reads N values parses the same file N times.
    /// </summary>
    internal class Ncfdi3
    {
        /// <summary>
        /// Returns the Fecha attribute of the root Comprobante as raw text. The date is not parsed
        /// or validated.
        /// </summary>
        public string nFecha(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            // The absolute XPath matches only when the document element is Comprobante in the cfdi
            // namespace. Any other root gives null, and the next line then throws
            // NullReferenceException. The XmlDocument-based methods below use the same pattern and
            // fail the same way.
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            string Fecha = nodoComprobante.Attributes.GetNamedItem("Fecha").InnerText;
            return Fecha;
        }

        /// <summary>
        /// Reads UUID from the TimbreFiscalDigital element under Complemento. Both prefixes are
        /// registered because the path crosses two namespaces. A file with no such element yields a
        /// null node and throws on the attribute read.
        /// </summary>
        public string nUuid(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XMLnsCFDI.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", XMLnsCFDI);
            string pUUID = nodoComprobante.Attributes.GetNamedItem("UUID").InnerText;
            return pUUID;
        }

        /// <summary>
        /// Folio is optional. When the attribute is absent the method returns "-" instead of
        /// throwing, so "-" is the marker for no value.
        /// </summary>
        public string nFolio(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("Folio") != null)
            {
                string Folio = nodoComprobante.Attributes.GetNamedItem("Folio").InnerText;
                return Folio;
            }
            else
            {
                string Folio = "-";
                return Folio;
            }
        }

        /// <summary>
        /// Returns the Rfc of the Receptor element. It throws if either the element or the
        /// attribute is missing, because there is no fallback.
        /// </summary>
        public string nRfcr(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", XMLnsCFDI);
            string RfcR = nodoComprobante.Attributes.GetNamedItem("Rfc").InnerText;
            return RfcR;
        }

        /// <summary>
        /// Same lookup as nRfcr, but on the Emisor element.
        /// </summary>
        public string nRfce(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", XMLnsCFDI);
            string RfcE = nodoComprobante.Attributes.GetNamedItem("Rfc").InnerText;
            return RfcE;
        }

        /// <summary>
        /// Returns the Nombre of Receptor, or "-" when the attribute is absent. A missing Receptor
        /// element still throws, since the null check covers only the attribute.
        /// </summary>
        public string nNombrer(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("Nombre") == null)
            {
                string Nombre = "-";
                return Nombre;
            }
            else
            {
                string Nombre = nodoComprobante.Attributes.GetNamedItem("Nombre").InnerText;
                return Nombre;
            };
        }

        /// <summary>
        /// Emisor counterpart of nNombrer, with the same "-" fallback for an absent Nombre.
        /// </summary>
        public string nNombree(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("Nombre") == null)
            {
                string Nombre = "-";
                return Nombre;
            }
            else
            {
                string Nombre = nodoComprobante.Attributes.GetNamedItem("Nombre").InnerText;
                return Nombre;
            };
        }

        /// <summary>
        /// RegimenFiscal is read as an attribute of Emisor, and falls back to "-" when that
        /// attribute is absent.
        /// </summary>
        public string nRegimen(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("RegimenFiscal") == null)
            {
                var Regimen = "-";
                return Regimen;
            }
            else
            {
                string Regimen = nodoComprobante.Attributes.GetNamedItem("RegimenFiscal").InnerText;
                return Regimen;
            }
        }

        /// <summary>
        /// Returns TipoDeComprobante as raw text. It has no fallback, so a missing attribute
        /// throws.
        /// </summary>
        public string nTipoc(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            string pTipoDeComprobante = nodoComprobante.Attributes.GetNamedItem("TipoDeComprobante").InnerText;
            return pTipoDeComprobante;
        }

        /// <summary>
        /// Returns Moneda as text, or "-" when the attribute is absent.
        /// </summary>
        public string nMoneda(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("Moneda") != null)
            {
                string Moneda = nodoComprobante.Attributes.GetNamedItem("Moneda").InnerText;
                return Moneda;
            }
            else
            {
                string Moneda = "-";
                return Moneda;
            }
        }

        /// <summary>
        /// TipoCambio is returned as text, not as a number. When it is absent the default "1"
        /// leaves any amount multiplied by it unchanged, e.g. 500 times 1 stays 500.
        /// </summary>
        public string NTcambio(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("TipoCambio") != null)
            {
                string TipoCambio = nodoComprobante.Attributes.GetNamedItem("TipoCambio").InnerText;
                return TipoCambio;
            }
            else
            {
                string TipoCambio = "1";
                return TipoCambio;
            }
        }

        /// <summary>
        /// SubTotal is parsed with Double.Parse, which follows the current culture's number format.
        /// A missing attribute throws NullReferenceException, and non-numeric text throws
        /// FormatException.
        /// </summary>
        public double nSubtotal(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            string SubTotal = nodoComprobante.Attributes.GetNamedItem("SubTotal").InnerText;
            return Double.Parse(SubTotal);
        }

        /// <summary>
        /// Descuento is optional. An absent attribute gives 0, and a present one is parsed the same
        /// way as SubTotal, so bad text still throws.
        /// </summary>
        public double nDesc(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            if (nodoComprobante.Attributes.GetNamedItem("Descuento") == null)
            {
                double Descuento = 0;
                return Descuento;
            }
            else
            {
                string Descuento = nodoComprobante.Attributes.GetNamedItem("Descuento").InnerText;
                return Double.Parse(Descuento);
            }
        }

        /// <summary>
        /// Sums Importe over comprobante-level Traslado entries whose TasaOCuota text is exactly
        /// "0.160000" or "0.080000", so its result includes what nIvaTras8 returns. Example: a
        /// 0.160000 entry with Importe 160 and a 0.080000 entry with Importe 8 give 168 here and 8
        /// from nIvaTras8.
        /// </summary>
        public double nIvaTras16(string ruta) /* Se utilizan expresiones linq to xml para obtener los impuestos que concuerdan con la expresión*/
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                // Elements() yields an empty sequence at any missing level, so a file without
                // Impuestos or Traslados sums to 0. The rate comparison is an exact string match,
                // so "0.16" does not match. Casting an absent attribute to string gives null
                // rather than throwing.
                var Ival16 = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                             where (string)x.Attribute("TasaOCuota") == "0.160000" || (string)x.Attribute("TasaOCuota") == "0.080000"
                             select Convert.ToDouble(x.Attribute("Importe").Value);
                var Iva16 = Ival16.Sum();
                return Iva16;
            }
            catch (Exception)
            {
                // Any failure, including a missing file or malformed XML, maps to 0. An error
                // therefore returns the same value as a document with no matching tax.
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Same path and failure rules as nIvaTras16, restricted to TasaOCuota "0.080000".
        /// </summary>
        public double nIvaTras8(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var Ival8 = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                            where (string)x.Attribute("TasaOCuota") == "0.080000"
                            select Convert.ToDouble(x.Attribute("Importe").Value);
                var Iva8 = Ival8.Sum();
                return Iva8;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Filters on the Impuesto attribute "003" instead of on the rate, so every Traslado with
        /// that code is summed whatever its TasaOCuota.
        /// </summary>
        public double nIepsTras(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var Ieps = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                           where (string)x.Attribute("Impuesto") == "003"
                           select Convert.ToDouble(x.Attribute("Importe").Value);
                var Ieps1 = Ieps.Sum();
                return Ieps1;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Returns TotalImpuestosTrasladados from the first Impuestos element under Comprobante.
        /// Any later ones are never read, because the loop returns on its first pass.
        /// </summary>
        public double nTtras(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var Ttras1 = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos")
                             select x.Attribute("TotalImpuestosTrasladados").Value;
                // The loop only takes the first item. With no Impuestos element it is skipped and
                // 0 is returned. An Impuestos without the attribute throws on .Value, and the
                // catch also returns 0.
                foreach (var Ttras in Ttras1)
                {
                    double Ttras2 = Convert.ToDouble(Ttras);
                    return Ttras2;
                }
                double vacio = 0;
                return vacio;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }

        }

        /// <summary>
        /// Unlike the transfer sums, this returns only the first Retencion whose Impuesto is "001"
        /// and ignores further matches. Example: matching retentions of 100 and 50 give 100, not
        /// 150.
        /// </summary>
        public double nRisr(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var RIsr = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos").Elements(cfdi + "Retenciones").Elements(cfdi + "Retencion")
                           where (string)x.Attribute("Impuesto") == "001"
                           select x.Attribute("Importe").Value;

                foreach (var Isr in RIsr)
                {
                    double Isr1 = Convert.ToDouble(Isr);
                    return Isr1;
                }
                double vacio = 0;
                return vacio;
            }
            catch
            {
                double vacio = 0;
                return vacio;
            }

        }

        /// <summary>
        /// Same first-match rule as nRisr, applied to Retencion entries with Impuesto "002".
        /// </summary>
        public double nRiva(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var RIva = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos").Elements(cfdi + "Retenciones").Elements(cfdi + "Retencion")
                           where (string)x.Attribute("Impuesto") == "002"
                           select x.Attribute("Importe").Value;
                foreach (var Iva in RIva)
                {
                    double Iva1 = Convert.ToDouble(Iva);
                    return Iva1;
                }
                double vacio = 0;
                return vacio;
            }
            catch
            {
                double vacio = 0;
                return vacio;
            }
        }

        /// <summary>
        /// Returns TotalImpuestosRetenidos from the first Impuestos element. It gives 0 when that
        /// element or attribute is missing, or when the text does not convert.
        /// </summary>
        public double nTret(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var Tret = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Impuestos")
                           select x.Attribute("TotalImpuestosRetenidos").Value;
                foreach (var Total in Tret)
                {
                    double Tret1 = Convert.ToDouble(Total);
                    return Tret1;
                }
                double vacio = 0;
                return vacio;
            }
            catch (Exception)
            {
                double vacio = 0;
                return vacio;
            }

        }

        /// <summary>
        /// Total is parsed with Double.Parse under the current culture. Unlike the tax readers it
        /// has no catch, so a missing or malformed value throws to the caller.
        /// </summary>
        public double nTotal(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            string p = nodoComprobante.Attributes.GetNamedItem("Total").InnerText;
            return Double.Parse(p);
        }

        /// <summary>
        /// The try also covers loading and the XPath lookup. A missing file, bad XML or a wrong
        /// root therefore yields "-", the same value as an absent FormaPago.
        /// </summary>
        public string nFP(string ruta)
        {
            try
            {
                XmlDocument documentoXML = new XmlDocument();
                documentoXML.Load(ruta);
                XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
                XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
                if (nodoComprobante.Attributes.GetNamedItem("FormaPago") == null)
                {
                    var FormaP = "-";
                    return FormaP;
                }
                var FormaPago = nodoComprobante.Attributes.GetNamedItem("FormaPago").InnerText;
                return FormaPago;
            }
            catch
            {
                return "-";
            }

        }

        /// <summary>
        /// Mirror of nFP for MetodoPago, returning "-" both when the attribute is absent and on any
        /// error.
        /// </summary>
        public string nMP(string ruta)
        {
            try
            {
                XmlDocument documentoXML = new XmlDocument();
                documentoXML.Load(ruta);
                XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
                XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
                if (nodoComprobante.Attributes.GetNamedItem("MetodoPago") == null)
                {
                    var MetodoP = "-";
                    return MetodoP;
                }
                var MetodoPago = nodoComprobante.Attributes.GetNamedItem("MetodoPago").InnerText;
                return MetodoPago;
            }
            catch
            {
                return "-";
            }

        }

        /// <summary>
        /// Returns UsoCFDI from Receptor. It has no fallback, so a missing Receptor or attribute
        /// throws.
        /// </summary>
        public string nUso(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", XMLnsCFDI);
            string UsoCFDI = nodoComprobante.Attributes.GetNamedItem("UsoCFDI").InnerText;
            return UsoCFDI;
        }

        public double nBoletosAvion(string ruta)
        {
            try
            {
                XmlDocument documentoXML = new XmlDocument();
                documentoXML.Load(ruta);
                XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
                XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                XMLnsCFDI.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
                XMLnsCFDI.AddNamespace("aerolineas", "http://www.sat.gob.mx/aerolineas");
                // When the complement is absent the node is null, the attribute read on the next
                // line throws, and the catch returns 0. A present element without TotalCargos also
                // ends in 0.
                XmlNode nodoAerolineas = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/aerolineas:Aerolineas/aerolineas:OtrosCargos", XMLnsCFDI);
                string pTotalriva = nodoAerolineas.Attributes.GetNamedItem("TotalCargos").InnerText;
                if (nodoAerolineas != null)
                {
                    double pTotalriva2 = Convert.ToDouble(pTotalriva);
                    return pTotalriva2;
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns FechaTimbrado from the stamp as raw text. It throws when the stamp element or
        /// the attribute is missing.
        /// </summary>
        public string nFechaT(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XMLnsCFDI.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", XMLnsCFDI);
            string pFechaTi = nodoComprobante.Attributes.GetNamedItem("FechaTimbrado").InnerText;
            return pFechaTi;
        }

        /// <summary>
        /// Returns SelloCFD from the stamp exactly as stored. It has no fallback, so an absent
        /// stamp or attribute throws.
        /// </summary>
        public string nSello(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XMLnsCFDI.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", XMLnsCFDI);
            string Sello = nodoComprobante.Attributes.GetNamedItem("SelloCFD").InnerText;
            return Sello;
        }

        /// <summary>
        /// Unlike nIvaTras16, this walks into each Concepto's own Impuestos and sums Base, not
        /// Importe, for transfers at exactly "0.160000". Example: two concepts with Base 1000 and
        /// 250 at that rate give 1250.
        /// </summary>
        public double nBt16(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                // Comprobante-level Traslado entries are not on this path, so they never count
                // toward the base sums in this method or in the next three.
                var Bt16 = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Conceptos").Elements(cfdi + "Concepto").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                           where (string)x.Attribute("TasaOCuota") == "0.160000"
                           select Convert.ToDouble(x.Attribute("Base").Value);
                var Sbt16 = Bt16.Sum();
                return Sbt16;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Sums per-concept Base for TasaOCuota "0.080000", following the same path and failure
        /// rules as nBt16.
        /// </summary>
        public double nBt8(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var Bt8 = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Conceptos").Elements(cfdi + "Concepto").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                          where (string)x.Attribute("TasaOCuota") == "0.080000"
                          select Convert.ToDouble(x.Attribute("Base").Value);
                var Sbt8 = Bt8.Sum();
                return Sbt8;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Sums per-concept Base for TasaOCuota "0.000000". An entry with no TasaOCuota attribute
        /// casts to null and is not counted here.
        /// </summary>
        public double nBt0(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var Bt0 = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Conceptos").Elements(cfdi + "Concepto").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                          where (string)x.Attribute("TasaOCuota") == "0.000000"
                          select Convert.ToDouble(x.Attribute("Base").Value);
                var Sbt0 = Bt0.Sum();
                return Sbt0;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Selects by TipoFactor "Exento" rather than by rate, so an exempt entry counts here
        /// whatever its TasaOCuota. It adds to one of the rate sums as well only if its TasaOCuota
        /// also matches exactly.
        /// </summary>
        public double nBte(string ruta)
        {
            try
            {
                XNamespace cfdi = @"http://www.sat.gob.mx/cfd/3";
                var xDoc = XDocument.Load(ruta);
                var ExentoM = from x in xDoc.Elements(cfdi + "Comprobante").Elements(cfdi + "Conceptos").Elements(cfdi + "Concepto").Elements(cfdi + "Impuestos").Elements(cfdi + "Traslados").Elements(cfdi + "Traslado")
                              where (string)x.Attribute("TipoFactor") == "Exento"
                              select Convert.ToDouble(x.Attribute("Base").Value);
                var ExentoN = ExentoM.Sum();
                return ExentoN;
            }
            catch (Exception)
            {
                var vacio = Convert.ToDouble(0);
                return vacio;
            }
        }

        /// <summary>
        /// Returns the root Version attribute as text. A root outside the cfdi namespace fails at
        /// the XPath step, and a missing attribute throws NullReferenceException.
        /// </summary>
        public string nVersion(string ruta)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(ruta);
            XmlNamespaceManager XMLnsCFDI = new XmlNamespaceManager(documentoXML.NameTable);
            XMLnsCFDI.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode nodoComprobante = documentoXML.DocumentElement.SelectSingleNode("/cfdi:Comprobante", XMLnsCFDI);
            var Ver = nodoComprobante.Attributes.GetNamedItem("Version").InnerText;
            return Ver;
        }
    }
}
