/*
 * Reads payroll amounts and header fields from an XML comprobante that carries a nomina12
 * complement, returning one value per call. Every method takes the file path and parses the whole
 * document again. The double-returning methods use LINQ to XML to walk
 * Comprobante/Complemento/Nomina down to Percepcion, Deduccion or OtroPago elements, filter on a
 * type code attribute, and then add the amounts or take the first one. The string-returning
 * methods use XmlDocument with an XmlNamespaceManager and XPath to read one attribute from the
 * Comprobante, Emisor, Receptor, TimbreFiscalDigital, or the nomina12 Receptor, Percepciones and
 * Deducciones nodes. No state is kept between calls, so they can run in any order, and each method
 * reports failure in its own way: by throwing, by returning 0 or "0", or by returning "-" for an
 * absent optional attribute.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace BRARODOR
{
    /// <summary>
    /// Holds no fields, so every value lives in the locals of a single call and one instance can be
    /// reused for any number of files.
    /// </summary>
    class Nnom4
    {
        /// <summary>
        /// Adds the ImporteGravado of every Percepcion whose TipoPercepcion is "001". The query is
        /// the same as in NP001g, but there is no try/catch. A missing file, malformed XML, a
        /// matching Percepcion without ImporteGravado, or an unparsable amount therefore throws to
        /// the caller instead of yielding 0.
        /// </summary>
        public double Nprueba(string ruta)
        {
            
            // Elements are matched by namespace plus local name, so a document whose root sits in
            // any other namespace produces an empty sequence, and the sum comes out as 0 rather
            // than an error.
            XNamespace ns = "http://www.sat.gob.mx/cfd/4";
            XNamespace nms = "http://www.sat.gob.mx/nomina12";
            // XDocument.Load reads and parses the whole file on every call; ruta is handed to Load
            // as the path or URI to open.
            XDocument xml = XDocument.Load(ruta);
            // xml.Elements yields the root only when it is a Comprobante in the cfd/4 namespace.
            // Each further Elements step fans out over all children of that name, so several
            // Complemento or Nomina elements are all searched. The (string) cast gives null for a
            // missing TipoPercepcion, so such elements are skipped without error, and select runs
            // only for elements that passed the where.
            var importes =
            from x in xml.Elements(ns + "Comprobante")
            .Elements(ns + "Complemento")
            .Elements(nms + "Nomina")
            .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
            where (string)x.Attribute("TipoPercepcion") == "001"
            select Convert.ToDouble(x.Attribute("ImporteGravado").Value);
            // The query is deferred and executes here, and Sum over no matches is 0. Example:
            // matches with ImporteGravado "1000.50" and "200" give 1200.5, subject to double
            // rounding.
            var above = importes.Sum();
            
            return above;

        }

        /// <summary>
        /// Computes the same total as Nprueba, but any exception during load or enumeration is
        /// caught and 0 is returned. A result of 0 can therefore mean either no "001" percepcion or
        /// an unreadable or malformed file.
        /// </summary>
        public double NP001g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "001"
                select Convert.ToDouble(x.Attribute("ImporteGravado").Value);
                // Enumeration runs inside the try, so one failure discards the whole sum. A
                // FormatException from a bad amount, or a NullReferenceException from a matching
                // Percepcion without ImporteGravado, has this effect: two matches of 500 plus one
                // match lacking the attribute return 0, not 1000.
                double above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                // Catching Exception also covers a file that cannot be found and the XmlException
                // raised by Load for malformed content.
                return 0;

            }


        }

        /// <summary>
        /// Exempt counterpart of NP001g: it applies the same "001" filter but adds ImporteExento. A
        /// matching element that carries ImporteGravado but lacks ImporteExento makes the result 0.
        /// </summary>
        public double NP001e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "001"
                select Convert.ToDouble(x.Attribute("ImporteExento").Value);
                // A document with no Percepciones element at all gives an empty query and 0
                // without ever reaching the catch.
                double above = importes.Sum();
                return above;
            }
            catch (Exception)
            {
                return 0;

            }
        }

        /// <summary>
        /// Adds ImporteGravado over Percepcion elements with TipoPercepcion "002". It selects the
        /// raw strings and converts them in a loop instead of calling Sum, which gives the same
        /// total and the same all-or-nothing failure.
        /// </summary>
        public double NP002g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "002"
                select x.Attribute("ImporteGravado").Value;
                // suma starts at 0, so no match returns 0, and the additions run in document
                // order.
                double suma = 0;
                foreach (var item in importes)
                {
                    // A failing conversion jumps straight to the catch, dropping the partial sum
                    // already built.
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// ImporteExento twin of NP002g for code "002". Only Percepcion elements that pass the
        /// filter have ImporteExento read, so other percepciones lacking it cannot trigger the 0
        /// fallback.
        /// </summary>
        public double NP002e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "002"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Gravado total for TipoPercepcion "003", with the same loop shape as NP002g. The code
        /// comparison is exact and ordinal, so a value of "3" or " 003" would not match.
        /// </summary>
        public double NP003g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "003"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Exento total for "003". If the file holds two Nomina complements, matches from both are
        /// added together, because each Elements step collects all siblings of that name.
        /// </summary>
        public double NP003e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "003"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Gravado total for "021". Reading the gravado and exento amounts for the same code means
        /// two calls, and the document is parsed twice.
        /// </summary>
        public double NP021g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "021"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        public double NP021e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "021"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }

        /// <summary>
        /// Gravado total for "023". Negative amounts are added as written, so the result can be
        /// below 0.
        /// </summary>
        public double NP023g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "023"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Exento total for "023". Attribute names are case-sensitive, so a match carrying
        /// importeExento instead of ImporteExento counts as missing and sends the call to the
        /// catch.
        /// </summary>
        public double NP023e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "023"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Gravado total for "028". Attribute("TipoPercepcion") looks only for the unprefixed name,
        /// so a type code placed on a namespace-qualified attribute would not be seen.
        /// </summary>
        public double NP028g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "028"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Exento total for "028". Example: three matches of 10, 20.5 and 0 return 30.5.
        /// </summary>
        public double NP028e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "028"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Gravado total for "029". A file with no Complemento or no Nomina yields an empty chain
        /// and returns 0, the same value as a file that could not be read.
        /// </summary>
        public double NP029g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "029"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }
        }
        /// <summary>
        /// Exento total for "029". Only Percepcion elements wrapped in Percepciones are reached by
        /// this path, not ones placed directly under Nomina.
        /// </summary>
        public double NP029e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "029"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }
        }
        /// <summary>
        /// Gravado total for "046". The result is a double, so callers formatting currency should
        /// round: 0.1 plus 0.2 yields 0.30000000000000004.
        /// </summary>
        public double NP046g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "046"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }
        }
        /// <summary>
        /// Exento total for "046", following the same load, filter, convert and add steps as the
        /// other NP methods.
        /// </summary>
        public double NP046e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "046"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }
        }
        /// <summary>
        /// Gravado total for "050".
        /// </summary>
        public double NP050g(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "050"
                select x.Attribute("ImporteGravado").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }
        }
        /// <summary>
        /// Exento total for "050". Each gravado/exento pair reads the same filtered Percepcion set
        /// and differs only in which amount attribute is converted.
        /// </summary>
        public double NP050e(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Percepciones").Elements(nms + "Percepcion")
                where (string)x.Attribute("TipoPercepcion") == "050"
                select x.Attribute("ImporteExento").Value;
                double suma = 0;
                foreach (var item in importes)
                {
                    suma += Convert.ToDouble(item);
                }
                return suma;
            }
            catch (Exception)
            {

                return 0;

            }
        }
        /// <summary>
        /// Adds the Importe of every Deduccion under Deducciones whose TipoDeduccion is "002",
        /// using Sum as in NP001g. Among the ND methods, only this one casts the type attribute to
        /// string, so a Deduccion without TipoDeduccion is skipped here instead of failing.
        /// </summary>
        public double ND002(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where (string)x.Attribute("TipoDeduccion") == "002"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }

        /// <summary>
        /// Importe total for TipoDeduccion "001". TipoDeduccion is read through .Value, so any
        /// Deduccion lacking that attribute, even one of another type, throws during the Sum and
        /// the method returns 0.
        /// </summary>
        public double ND001(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "001"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                // Sum over no matching deduction, or over a document with no Deducciones, is 0.
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }

        }

        /// <summary>
        /// Importe total for "007", with the same all-or-nothing behavior as ND001: one unparsable
        /// Importe among the matches gives 0.
        /// </summary>
        public double ND007(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "007"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }

        /// <summary>
        /// Importe total for "011". Example: two matching deductions of 150.25 and 49.75 return
        /// 200.
        /// </summary>
        public double ND011(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "011"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }

        /// <summary>
        /// Importe total for "010".
        /// </summary>
        public double ND010(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "010"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Importe total for "009".
        /// </summary>
        public double ND009(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "009"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }
        /// <summary>
        /// Importe total for "004". The ND methods are independent of one another, so totalling
        /// several codes costs one file parse per code.
        /// </summary>
        public double ND004(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "004"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.Sum();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }
        }

        /// <summary>
        /// Returns the Importe of the first OtroPago under OtrosPagos whose TipoOtroPago is "002",
        /// not a sum. With matching amounts of 300 and 50, it returns 300.
        /// </summary>
        public double NSubsidio(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "OtrosPagos").Elements(nms + "OtroPago")
                where x.Attribute("TipoOtroPago").Value == "002"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                // FirstOrDefault stops at the first match, so later matching OtroPago elements are
                // never converted, and with no match it yields default(double), which is 0. An
                // OtroPago before the match that lacks TipoOtroPago still throws, and the method
                // returns 0.
                var above = importes.FirstOrDefault();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }

        /// <summary>
        /// Returns the Importe of the first Deduccion with TipoDeduccion "099", or 0 when there is
        /// none or reading fails. Like NSubsidio, it does not add repeated matches.
        /// </summary>
        public double NDajuste(string ruta)
        {
            try
            {
                XNamespace ns = "http://www.sat.gob.mx/cfd/4";
                XNamespace nms = "http://www.sat.gob.mx/nomina12";
                XDocument xml = XDocument.Load(ruta);
                var importes =
                from x in xml.Elements(ns + "Comprobante")
                .Elements(ns + "Complemento")
                .Elements(nms + "Nomina")
                .Elements(nms + "Deducciones").Elements(nms + "Deduccion")
                where x.Attribute("TipoDeduccion").Value == "099"
                select Convert.ToDouble(x.Attribute("Importe").Value);
                var above = importes.FirstOrDefault();
                return above;
            }
            catch (Exception)
            {

                return 0;

            }


        }


        /// <summary>
        /// Returns the UUID attribute of the TimbreFiscalDigital element inside Complemento. The
        /// tfd prefix is bound only for this XPath and need not match the prefix used in the file,
        /// because XPath matches on namespace URI. There is no catch, so a file without that
        /// element throws.
        /// </summary>
        public string Nuuid(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            // A path starting with / is evaluated from the document root whatever the context
            // node, so DocumentElement here only supplies the node to call on. No match returns
            // null, and the next line then throws NullReferenceException.
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", nsmgr);
            // GetNamedItem returns null for a missing UUID, so InnerText then throws. The value
            // comes back exactly as written, with no case change.
            string nom = node.Attributes.GetNamedItem("UUID").InnerText;
            return nom;
        }

        /// <summary>
        /// Returns LugarExpedicion from the Comprobante root as an unvalidated string. It throws if
        /// the root is not a cfd/4 Comprobante or the attribute is missing.
        /// </summary>
        public string Ncpostal(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nom = node.Attributes.GetNamedItem("LugarExpedicion").InnerText;
            return nom;
        }

        /// <summary>
        /// Returns the Fecha attribute text as written, without parsing it into a DateTime, so any
        /// format check falls to the caller.
        /// </summary>
        public string Nfecha(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nom = node.Attributes.GetNamedItem("Fecha").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns the Version attribute. The XPath already requires the cfd/4 namespace, so a
        /// document in another namespace throws before Version is read.
        /// </summary>
        public string Nversion(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nom = node.Attributes.GetNamedItem("Version").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns the Rfc of the Emisor child of Comprobante. Only the first Emisor is considered,
        /// because SelectSingleNode returns the first match in document order.
        /// </summary>
        public string Nrfce(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);
            string nom = node.Attributes.GetNamedItem("Rfc").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns the Emisor Nombre with no fallback. Unlike Nnombrer for the Receptor, a missing
        /// Nombre throws rather than returning "-".
        /// </summary>
        public string Nnombree(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);
            string nom = node.Attributes.GetNamedItem("Nombre").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns the TipoDeComprobante text unchanged; any check on its value is left to callers.
        /// </summary>
        public string Ntipo(string ruta)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nom = node.Attributes.GetNamedItem("TipoDeComprobante").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns Folio, or "0" on any failure. That covers a missing Folio, a missing root node
        /// and an unreadable file alike, so "0" does not tell them apart.
        /// </summary>
        public string Nfolio(string ruta)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
                // An absent Folio makes GetNamedItem return null, and the InnerText call throws
                // into the catch; that is how a missing Folio becomes "0".
                string nom = node.Attributes.GetNamedItem("Folio").InnerText;
                return nom;
            }
            catch (Exception)
            {

                return "0" ;

            }
        }
        /// <summary>
        /// Returns SubTotal as the raw attribute string; callers that need a number must parse it
        /// themselves.
        /// </summary>
        public string Nstotal(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nom = node.Attributes.GetNamedItem("SubTotal").InnerText;
            return nom;
        }

        /// <summary>
        /// Returns Descuento, or "0" when the attribute is absent, so callers can treat the result
        /// as an amount either way. A missing Comprobante root still throws, since there is no
        /// catch.
        /// </summary>
        public string Ndesc(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            // This null test before InnerText is what keeps an absent Descuento from throwing.
            if (node.Attributes.GetNamedItem("Descuento") == null)
            {
                string null_null="0";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("Descuento").InnerText;
                return nom;

            }

        }

        /// <summary>
        /// Returns Total as written; it is not compared with SubTotal or Descuento here.
        /// </summary>
        public string Ntotal(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nom = node.Attributes.GetNamedItem("Total").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns the Rfc of the cfdi Receptor, the direct child of Comprobante, not the nomina12
        /// Receptor used by Ncurp and the methods after it.
        /// </summary>
        public string Nrfcr(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);
            string nom = node.Attributes.GetNamedItem("Rfc").InnerText;
            return nom;
        }
        /// <summary>
        /// Returns the Receptor Nombre, or "-" when the attribute is missing. Only the attribute is
        /// checked, so a missing Receptor element still throws.
        /// </summary>
        public string Nnombrer(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Nombre") == null)
            {
                string null_null = "-";
                return null_null;
            }
            else 
            {
                string nom = node.Attributes.GetNamedItem("Nombre").InnerText;
                return nom;
            }
        }


        /// <summary>
        /// Returns Curp from the nomina12 Receptor. Both prefixes must be registered because the
        /// path crosses from cfdi elements into the nomina12 namespace; an unregistered prefix
        /// makes SelectSingleNode throw XPathException.
        /// </summary>
        public string Ncurp(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            // Curp has no fallback: a missing Nomina, Receptor or Curp attribute throws.
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            string nom = node.Attributes.GetNamedItem("Curp").InnerText;
            return nom;
        }

        /// <summary>
        /// Returns NumSeguridadSocial from the nomina12 Receptor, or "-" if the attribute is
        /// absent.
        /// </summary>
        public string Nnss(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            // Only the attribute is tested, and node is dereferenced first, so a missing Receptor
            // throws NullReferenceException here; the same holds for the Receptor readers that
            // follow.
            if (node.Attributes.GetNamedItem("NumSeguridadSocial") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("NumSeguridadSocial").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns the FechaInicioRelLaboral text as written, or "-"; no date parsing happens.
        /// </summary>
        public string Nfirl(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("FechaInicioRelLaboral") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("FechaInicioRelLaboral").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns the Antigüedad attribute, or "-". Attribute lookup compares names exactly, so
        /// the ü must be the same character as in the file for a match.
        /// </summary>
        public string Nant(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Antigüedad") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("Antigüedad").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TipoContrato as a raw code string, or "-"; the code is passed through without
        /// any lookup.
        /// </summary>
        public string Ntcont(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("TipoContrato") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TipoContrato").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns the Sindicalizado text as written, or "-"; it is not converted to a bool.
        /// </summary>
        public string Nsindicato(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Sindicalizado") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("Sindicalizado").InnerText;
                return nom;
            }

        }
        /// <summary>
        /// Returns TipoJornada, or "-".
        /// </summary>
        public string Ntjornada(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("TipoJornada") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TipoJornada").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TipoRegimen, or "-". The same Receptor XPath is evaluated again here, since
        /// nothing is cached between calls.
        /// </summary>
        public string Ntregimen(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("TipoRegimen") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TipoRegimen").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns NumEmpleado as a string, or "-". Leading zeros survive because no numeric parse
        /// happens.
        /// </summary>
        public string Nempleado(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("NumEmpleado") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("NumEmpleado").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns Departamento, or "-".
        /// </summary>
        public string Ndep(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Departamento") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("Departamento").InnerText;
                return nom;
            }

        }
        /// <summary>
        /// Returns Puesto, or "-".
        /// </summary>
        public string Npuesto(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Puesto") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("Puesto").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns RiesgoPuesto, or "-".
        /// </summary>
        public string Nriesgo(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("RiesgoPuesto") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("RiesgoPuesto").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns PeriodicidadPago, or "-".
        /// </summary>
        public string Nppago(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("PeriodicidadPago") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("PeriodicidadPago").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns SalarioBaseCotApor as text, or "-". Since "-" is not numeric, callers that parse
        /// the result must test for it first.
        /// </summary>
        public string Nsbc(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("SalarioBaseCotApor") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("SalarioBaseCotApor").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns SalarioDiarioIntegrado, or "-", with the same parsing caveat as Nsbc.
        /// </summary>
        public string Nsdi(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("SalarioDiarioIntegrado") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("SalarioDiarioIntegrado").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns ClaveEntFed, or "-".
        /// </summary>
        public string Nestado(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("ClaveEntFed") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("ClaveEntFed").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TotalSueldos from Percepciones, or "-" when either the Percepciones element or
        /// the attribute is missing.
        /// </summary>
        public string Ntsueldo(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", nsmgr);
            // || short-circuits, so Attributes is touched only when node is non-null. This is why
            // a payroll without Percepciones returns "-" here instead of throwing, unlike the
            // Receptor readers above.
            if (node == null || node.Attributes.GetNamedItem("TotalSueldos") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TotalSueldos").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TotalGravado from Percepciones, guarded for a missing node or attribute as in
        /// Ntsueldo. It is the declared total, not recomputed from the Percepcion amounts that the
        /// NP methods add.
        /// </summary>
        public string Ntgravado(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", nsmgr);
            if (node == null || node.Attributes.GetNamedItem("TotalGravado") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TotalGravado").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TotalExento with the same guards. It comes back as text, so comparing it with a
        /// sum from the NP exento methods requires parsing first.
        /// </summary>
        public string Ntexento(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", nsmgr);
            if (node == null || node.Attributes.GetNamedItem("TotalExento") == null)
            {
                string null_null="-";
                return null_null;
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TotalExento").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TotalOtrasDeducciones from Deducciones, or "-" if Deducciones or the attribute
        /// is missing.
        /// </summary>
        public string Ntded(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr);
            // This evaluates the same path as node on an unchanged document, so when it is
            // non-null node is too. The else-if below can therefore read node.Attributes without
            // its own null check.
            if (doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
            {
                return "-";
            }
            else if (node.Attributes.GetNamedItem("TotalOtrasDeducciones") == null)
            {
                return "-";
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TotalOtrasDeducciones").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns TotalImpuestosRetenidos from Deducciones, or "-" for a missing element or
        /// attribute, using the same two-step check as Ntded.
        /// </summary>
        public string Ntret(string ruta)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr);
            if (doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
            {
                return "-";
            }
            else if (node.Attributes.GetNamedItem("TotalImpuestosRetenidos") == null)
            {
                return "-";
            }
            else
            {
                string nom = node.Attributes.GetNamedItem("TotalImpuestosRetenidos").InnerText;
                return nom;
            }
        }
        /// <summary>
        /// Returns the TipoDeduccion of the first Deduccion, "-" when there is no Deducciones
        /// element, and "0" on any exception, including a Deducciones element with no Deduccion
        /// children.
        /// </summary>
        public string Ndt01(string ruta)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                XmlElement root = doc.DocumentElement;
                // SelectNodes returns all Deduccion elements in document order; only index 0 is
                // read below.
                XmlNodeList nodeElement = root.SelectNodes("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);
                XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);

                // Only the parent is tested. An empty Deducciones passes this check, and then node
                // and Item(0) are null, so the next lines throw into the catch.
                if (doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
                {
                    return "-";
                }
                else
                {
                    // Reading TipoDeduccion through node means a first Deduccion without that
                    // attribute throws here, and the method returns "0".
                    string nom = node.Attributes.GetNamedItem("TipoDeduccion").InnerText;
                    // Item(0) returns null on an empty list rather than throwing an index error,
                    // so the failure shows up as a NullReferenceException on Attributes.
                    string nom2 = nodeElement.Item(0).Attributes.GetNamedItem("TipoDeduccion").InnerText;
                    return nom2;

                }

            }
            catch (Exception)
            {

                string cero = "0";
                return cero;
            }
        }
        /// <summary>
        /// Returns the Importe of the first Deduccion, the same element whose type Ndt01 reports.
        /// It returns "-" with no Deducciones and "0" on failure.
        /// </summary>
        public string Ndi01(string ruta)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                XmlElement root = doc.DocumentElement;
                XmlNodeList nodeElement = root.SelectNodes("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);
                XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);

                if (doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
                {
                    return "-";
                }
                else
                {
                    // This TipoDeduccion read is required even though Importe is what gets
                    // returned, so a first Deduccion with an Importe but no TipoDeduccion yields
                    // "0".
                    string nom = node.Attributes.GetNamedItem("TipoDeduccion").InnerText;
                    string nom2 = nodeElement.Item(0).Attributes.GetNamedItem("Importe").InnerText;
                    return nom2;

                }

            }
            catch (Exception)
            {

                string cero = "0";
                return cero;
            }
        }
        /// <summary>
        /// Returns NumDiasPagados from the Nomina element as text, or "0" if the file, the Nomina
        /// element or the attribute cannot be read.
        /// </summary>
        public string Ndias(string ruta)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
                nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                // Only the first Nomina is read here, whereas the NP and ND sums collect matches
                // from every Nomina in the Complemento.
                XmlNode node = doc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina", nsmgr);
                string nom = node.Attributes.GetNamedItem("NumDiasPagados").InnerText;
                return nom;
            }
            catch (Exception)
            {

                string cero = "0";
                return cero;
            }
        }

    }
}
