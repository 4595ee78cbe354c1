/*
 * Reads payroll CFDI XML files from a path and returns single values from them: perception and
 * deduction amounts summed by type code, and attribute strings from the Comprobante, Emisor,
 * Receptor, stamp and payroll Receptor nodes. Every method takes the file path, loads the file
 * itself with either LINQ to XML or XmlDocument, and shares no state with the others, so calls can
 * come in any order and each one reads the file again. The numeric methods walk from Comprobante
 * through Complemento and Nomina down to the line items, keep those with a given type code, and
 * add up or pick an amount, returning 0 when any step throws. The string methods select one node
 * by XPath and read one attribute from it. Depending on the method, a missing value gives "-",
 * "0", or an exception to the caller.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace BRARODOR
{
    /// <summary>
    /// Has no fields and no constructor logic, so one instance can serve any number of files, and
    /// calls never affect each other.
    /// </summary>
    class Nnom
    {

        //PRUEBAS DEV
        public Double Nprueba(String ruta)
        {
            // Elements match only when both the namespace URI and the local name are exactly
            // equal, so a file that uses other URIs produces no matches and a result of 0.
            XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
            XNamespace nomina = "http://www.sat.gob.mx/nomina12";
            // Nothing here is inside a try block, so a missing file, malformed XML, a matching
            // item without ImporteGravado, or an amount that cannot be parsed throws straight to
            // the caller.
            XDocument doc = XDocument.Load(ruta);
            // Calling Elements on a sequence gathers the children of every item in it, so
            // Percepcion nodes under every Nomina complement in the file are collected. The string
            // cast gives null for a missing TipoPercepcion, so such an item is filtered out rather
            // than throwing.
            var percepciones = doc.Elements(cfdi + "Comprobante")
                           .Elements(cfdi + "Complemento")
                           .Elements(nomina + "Nomina")
                           .Elements(nomina + "Percepciones")
                           .Elements(nomina + "Percepcion")
            .Where(x => (string)x.Attribute("TipoPercepcion") == "001")
            .Select(x => Convert.ToDouble(x.Attribute("ImporteGravado").Value))
            .ToList();
            // The sum of an empty list is 0. For example, taxed amounts of 100.50 and 200.00 on
            // two type 001 items return 300.5.
            return percepciones.Sum();
        }
        //PRUEBAS DEV

        //Percepciones
        public Double NP001g(String ruta)
        {

            // Every exception from loading, walking or parsing is caught and reported as 0, so a
            // caller cannot tell a failed read from a file with no matching items.
            try{
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                var percepciones = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "001")
                .Select(x => Convert.ToDouble(x.Attribute("ImporteGravado").Value))
                .ToList();
                // Example: type 001 items with ImporteGravado values of 1500.00 and 250.25 give
                // 1750.25. Items of other types are ignored.
                double suma=percepciones.Sum();
                return suma;
            }
            catch (Exception)
            {
                // This is the result for any failure, including a missing file or a type 001 item
                // that has no ImporteGravado.
                double suma = 0;
                return suma;
            }

        }

        /// <summary>
        /// Walks the same path and applies the same type 001 filter as NP001g, but adds
        /// ImporteExento instead. Summing the two results gives the combined taxed and exempt
        /// amounts for that code.
        /// </summary>
        public Double NP001e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // A type 001 item without ImporteExento makes .Value throw on a null attribute.
                // The catch then sets the whole result to 0, not just that item's share.
                var percepciones = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "001")
                .Select(x => Convert.ToDouble(x.Attribute("ImporteExento").Value))
                .ToList();
                double suma = percepciones.Sum();
                return suma;
            }
            catch (Exception)
            {
                // A failure gives 0, the same as a file with no type 001 items.
                double suma = 0;
                return suma;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items whose TipoPercepcion is 002. The raw strings
        /// are collected first and converted one at a time in the loop below, which gives the same
        /// total as converting inside Select.
        /// </summary>
        public double NP002g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Only the attribute strings are selected here. A matching item that lacks
                // ImporteGravado still throws during ToList, because .Value is read on a null
                // attribute.
                var nfper002 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "002")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                // The running total starts at 0, so a file with no type 002 items skips the loop
                // and returns 0.
                double suma = 0;
                foreach (string cadena in nfper002)
                {

                    // A string that does not parse under the current culture throws here and jumps
                    // to the catch, so a partial sum is never returned.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch(Exception )
            {
                // A failure at any step, from loading to parsing, gives 0.
                return 0;
            }
            
        }

        /// <summary>
        /// Exempt counterpart of NP002g: the same type 002 filter, adding ImporteExento instead of
        /// the taxed amount.
        /// </summary>
        public double NP002e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Percepcion items under every Nomina complement in the file count toward this one
                // total, not just those under the first complement.
                var nfper002 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "002")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper002)
                {

                    // Example: exempt strings "0.00" and "350.00" add up to 350.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items whose TipoPercepcion is 003, using the same
        /// collect-then-convert loop as NP002g.
        /// </summary>
        public double NP003g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // The type comparison is an exact string match, so a code written as "3" without
                // leading zeros is not counted.
                var nfper003 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "003")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper003)
                {

                    // Each parsed amount is added in document order. A parse failure on any item
                    // abandons the whole sum.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteExento over type 003 items. The result is 0 when there are none or when any
        /// step throws.
        /// </summary>
        public double NP003e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // An item whose TipoPercepcion is missing casts to null and fails the filter, so
                // it adds nothing and causes no exception.
                var nfper003 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "003")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper003)
                {

                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items of type 021. The structure matches NP002g:
        /// filter, collect strings, then convert and add them in the loop.
        /// </summary>
        public double NP021g(String ruta)
        {
            try
            {
               XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                 XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                 XDocument doc = XDocument.Load(ruta);
                 // Items are found only along the path Comprobante, Complemento, Nomina,
                 // Percepciones, Percepcion. The same element placed anywhere else in the file is
                 // not seen.
                 var nfper021 = doc.Elements(cfdi + "Comprobante")
                                .Elements(cfdi + "Complemento")
                                .Elements(nomina + "Nomina")
                                .Elements(nomina + "Percepciones")
                                .Elements(nomina + "Percepcion")
                 .Where(x => (string)x.Attribute("TipoPercepcion") == "021")
                 .Select(x => x.Attribute("ImporteGravado").Value)
                 .ToList();

                 double suma = 0;
                 foreach (string cadena in nfper021)
                 {

                     // A single amount that cannot be parsed sends the call to the catch, so the 0
                     // returned there hides how many items were read before it.
                     double importedub = Convert.ToDouble(cadena);
                     suma += importedub;
                 }
                 return suma;
            }
            catch (Exception)
            {
               return 0;
            }
        }

        /// <summary>
        /// Exempt side of type 021: adds ImporteExento for the same items that NP021g reads.
        /// </summary>
        public double NP021e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                 XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                 XDocument doc = XDocument.Load(ruta);
                 // When the file contains no Percepciones element at all, the chain yields an
                 // empty list and the method returns 0 without error.
                 var nfper021 = doc.Elements(cfdi + "Comprobante")
                                .Elements(cfdi + "Complemento")
                                .Elements(nomina + "Nomina")
                                .Elements(nomina + "Percepciones")
                                .Elements(nomina + "Percepcion")
                 .Where(x => (string)x.Attribute("TipoPercepcion") == "021")
                 .Select(x => x.Attribute("ImporteExento").Value)
                 .ToList();

                 double suma = 0;
                 foreach (string cadena in nfper021)
                 {

                     // Example: one item with ImporteExento "75.10" returns 75.1.
                     double importedub = Convert.ToDouble(cadena);
                     suma += importedub;
                 }
                 return suma;
            }
            catch (Exception)
            {
               return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items of type 023, or returns 0 when there are none
        /// or anything fails.
        /// </summary>
        public double NP023g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // If the root element is not a Comprobante in the cfdi namespace, the first
                // Elements step matches nothing and the sum is 0.
                var nfper023 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "023")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper023)
                {

                    // Each amount is converted with the current culture before it is added.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Exempt side of type 023: adds ImporteExento for the items matched by NP023g.
        /// </summary>
        public double NP023e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // A matching item that lacks ImporteExento throws when .Value is read, so the
                // result is 0 even if other items carry valid amounts.
                var nfper023 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "023")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper023)
                {

                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items of type 028. Several such items across one or
        /// more Nomina complements are all added together.
        /// </summary>
        public double NP028g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // The filter and the projection run during ToList inside the try, so their
                // exceptions are caught here rather than surfacing at the caller.
                var nfper028 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "028")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper028)
                {

                    // Example: taxed amounts "0.00" and "420.30" add up to 420.3.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Exempt side of type 028: adds ImporteExento over the same items that NP028g reads.
        /// </summary>
        public double NP028e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // An empty match list leaves the total at its starting value of 0.
                var nfper028 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "028")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper028)
                {

                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items of type 029, or returns 0 on any failure.
        /// </summary>
        public double NP029g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Only the TipoPercepcion code decides which items are included. No other
                // attribute of the Percepcion is checked.
                var nfper029 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "029")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper029)
                {

                    // Amounts are added as double, so the total can carry binary rounding; for
                    // example, 0.1 plus 0.2 gives 0.30000000000000004.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Exempt side of type 029: adds ImporteExento for the items matched by NP029g.
        /// </summary>
        public double NP029e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // An ImporteExento that is present but empty cannot be converted and throws, so
                // the method returns 0.
                var nfper029 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "029")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper029)
                {

                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items of type 046, following the same steps as the
        /// other perception methods.
        /// </summary>
        public double NP046g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // The file is read in full on every call. Calling this and NP046e for one file
                // loads it twice.
                var nfper046 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "046")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper046)
                {

                    // Example: two type 046 items at "1000" and "500.5" give 1500.5.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Exempt side of type 046: adds ImporteExento for the items matched by NP046g.
        /// </summary>
        public double NP046e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // With no Nomina complement present, the chain is empty and the method returns 0
                // without throwing.
                var nfper046 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "046")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper046)
                {

                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums ImporteGravado over Percepcion items of type 050, or returns 0 when there are none
        /// or a step fails.
        /// </summary>
        public double NP050g(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Each Percepcion is tested on its own, so items of other types between the
                // matches do not affect the total.
                var nfper050 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "050")
                .Select(x => x.Attribute("ImporteGravado").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper050)
                {

                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Exempt side of type 050: adds ImporteExento for the items matched by NP050g.
        /// </summary>
        public double NP050e(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // A missing file makes XDocument.Load throw, and the catch turns that into 0 like
                // every other failure.
                var nfper050 = doc.Elements(cfdi + "Comprobante")
                               .Elements(cfdi + "Complemento")
                               .Elements(nomina + "Nomina")
                               .Elements(nomina + "Percepciones")
                               .Elements(nomina + "Percepcion")
                .Where(x => (string)x.Attribute("TipoPercepcion") == "050")
                .Select(x => x.Attribute("ImporteExento").Value)
                .ToList();

                double suma = 0;
                foreach (string cadena in nfper050)
                {

                    // The loop keeps document order, although the order does not change the total
                    // beyond floating-point rounding.
                    double importedub = Convert.ToDouble(cadena);
                    suma += importedub;
                }
                return suma;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        //Deducciones
        public double ND002(String ruta)
        {
            // Sums Importe over Deduccion items under Deducciones whose TipoDeduccion is 002.
            // Unlike the deduction methods that follow, it reads the type through a string cast,
            // so a Deduccion without that attribute is skipped rather than stopping the sum.
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Example: two type 002 deductions with Importe values "300.00" and "45.50" give
                // 345.5. With no Deducciones element the list is empty and the result is 0.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => (string)x.Attribute("TipoDeduccion") == "002")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                // The sum of an empty list is 0, so a file with no matching deductions returns the
                // same value as the catch.
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums Importe over deductions of type 001. The type is read with .Value, so a single
        /// Deduccion anywhere in the file without TipoDeduccion throws, and the catch returns 0 for
        /// the whole file.
        /// </summary>
        public double ND001(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Conversion happens inside Select, so ToList parses every matching Importe before
                // anything is added.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "001")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums Importe over deductions of type 007. The result is 0 when none exist or any step
        /// throws, including a Deduccion without TipoDeduccion.
        /// </summary>
        public double ND007(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Deduccion items under every Nomina complement in the file are gathered into one
                // list before summing.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "007")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums Importe over deductions of type 011, following the same steps and failure handling
        /// as ND001.
        /// </summary>
        public double ND011(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Matching is an exact string comparison on the three-character code, so "11"
                // would not be counted.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "011")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums Importe over deductions of type 010, or returns 0 on absence or failure.
        /// </summary>
        public double ND010(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // A matching Deduccion without Importe throws when .Value is read, which also
                // makes the result 0.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "010")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums Importe over deductions of type 009, or returns 0 on absence or failure.
        /// </summary>
        public double ND009(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Example: a single type 009 deduction of "128.40" returns 128.4.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "009")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums Importe over deductions of type 004, or returns 0 on absence or failure.
        /// </summary>
        public double ND004(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Amounts are parsed with the current thread culture, so the decimal separator in
                // the file must agree with it.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "004")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();
                return deducc1.Sum();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        //Otros pagos
        
        public double NSubsidio(String ruta)
        {
            // Reads OtroPago items under OtrosPagos whose TipoOtroPago is 002 and returns only the
            // first Importe in document order, not a sum. With no match it returns the default
            // value of 0.
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                // Every matching Importe is still parsed during ToList, so a bad value on a later
                // match throws and gives 0 even though only the first value would be used.
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "OtrosPagos")
                              .Elements(nomina + "OtroPago")
                              .Where(x => x.Attribute("TipoOtroPago").Value == "002")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();

                // FirstOrDefault on an empty list of doubles gives 0.0. With matching amounts
                // 12.50 and 3.00 it returns 12.5 and ignores the second.
                return deducc1.FirstOrDefault();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the Importe of the first deduction of type 099 instead of adding all of them. A
        /// file with none gives 0.
        /// </summary>
        public double NDajuste(String ruta)
        {
            try
            {
                XNamespace cfdi = "http://www.sat.gob.mx/cfd/3";
                XNamespace nomina = "http://www.sat.gob.mx/nomina12";
                XDocument doc = XDocument.Load(ruta);
                var deducc1 = doc.Elements(cfdi + "Comprobante")
                              .Elements(cfdi + "Complemento")
                              .Elements(nomina + "Nomina")
                              .Elements(nomina + "Deducciones")
                              .Elements(nomina + "Deduccion")
                              .Where(x => x.Attribute("TipoDeduccion").Value == "099")
                              .Select(x => Convert.ToDouble(x.Attribute("Importe").Value))
                              .ToList();

                // Example: type 099 deductions of "0.40" and "0.10" return 0.4, not 0.5.
                return deducc1.FirstOrDefault();
            }
            catch (Exception )
            {
                return 0;
            }
        }

        // COMPROBANTE

        public string Nuuid(string ruta)
        {
            
            // There is no try here, so a missing file, malformed XML, or a missing stamp node
            // throws to the caller instead of producing a default value.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            // The prefixes used in the XPath must be registered on this manager. Only their URIs
            // have to match the file; the prefixes the file itself uses do not matter.
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            XmlNode root = xmlDoc.DocumentElement;
            // An absolute path from the document root. SelectSingleNode returns the first
            // TimbreFiscalDigital it finds or null, and a null node makes the next line throw.
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital", nsmgr);
            // GetNamedItem returns null when UUID is absent, and reading InnerText on that null
            // also throws.
            string nodeval = node.Attributes.GetNamedItem("UUID").InnerText;

            return nodeval;
        }

        /// <summary>
        /// Returns the LugarExpedicion attribute of the root Comprobante as raw text. It throws if
        /// the root is not a cfdi Comprobante or the attribute is missing.
        /// </summary>
        public string Ncpostal(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");            
            XmlNode root = xmlDoc.DocumentElement;
            // The XPath names the root itself, so node is the document element whenever its
            // namespace and name match.
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);

            string nodeval = node.Attributes.GetNamedItem("LugarExpedicion").InnerText;

            return nodeval;
        }
        /// <summary>
        /// Returns the Fecha attribute as its raw string without parsing a date, so the caller gets
        /// exactly the text in the file.
        /// </summary>
        public string Nfecha (string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);

            string nodeval = node.Attributes.GetNamedItem("Fecha").InnerText;

            return nodeval;
        }

        /// <summary>
        /// Returns the Version attribute of Comprobante unchanged. A missing attribute throws
        /// rather than giving a default.
        /// </summary>
        public string Nversion (string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);

            string nodeval = node.Attributes.GetNamedItem("Version").InnerText;

            return nodeval;
        }
        /// <summary>
        /// Reads Rfc from Comprobante/Emisor. A file without an Emisor element throws, because node
        /// is null.
        /// </summary>
        public string Nrfce(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);

            string nodeval = node.Attributes.GetNamedItem("Rfc").InnerText;

            return nodeval;
        }
        /// <summary>
        /// Reads Nombre from the Emisor. Unlike Nnombrer there is no "-" fallback, so a missing
        /// Nombre throws.
        /// </summary>
        public string Nnombree(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Emisor", nsmgr);

            string nodeval = node.Attributes.GetNamedItem("Nombre").InnerText;

            return nodeval;
        }

        /// <summary>
        /// Returns the TipoDeComprobante attribute as it appears in the file. It throws when the
        /// attribute or the Comprobante root is missing.
        /// </summary>
        public string Ntipo(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nodeval = node.Attributes.GetNamedItem("TipoDeComprobante").InnerText;

            return nodeval;
        }


        /// <summary>
        /// Returns the Folio attribute, or "0" when anything fails. Because GetNamedItem returns
        /// null inside the try, a file with no Folio also gives "0".
        /// </summary>
        public string Nfolio(string ruta)
        {
            
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                XmlNode root = xmlDoc.DocumentElement;
                XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);
                string nodeval = node.Attributes.GetNamedItem("Folio").InnerText;

                return nodeval;
            }catch (Exception )
            {
                return "0";
            }
            
        }
       


        /// <summary>
        /// Returns SubTotal as raw text. The value is not parsed, so formatting such as trailing
        /// zeros is kept.
        /// </summary>
        public string Nstotal(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nodeval = node.Attributes.GetNamedItem("SubTotal").InnerText;

            return nodeval;
        }

        /// <summary>
        /// Descuento may be absent, so its presence is checked first and a missing attribute is
        /// reported as "0" instead of throwing.
        /// </summary>
        public string Ndesc(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            // The lookup runs twice: this first call only chooses the branch, and the second reads
            // the text.
            if (node.Attributes.GetNamedItem("Descuento") == null)
            {
                string cero = "0";
                
                return cero;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("Descuento").InnerText;

                return nodeval;
            }            
        }

        /// <summary>
        /// Returns the Total attribute of Comprobante as raw text. A missing attribute throws.
        /// </summary>
        public string Ntotal(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante", nsmgr);
            string nodeval = node.Attributes.GetNamedItem("Total").InnerText;

            return nodeval;
        }
        //RECEPTOR

        public string Nrfcr(string ruta)
        {
            // Reads Rfc from Comprobante/Receptor in the CFDI body, not from the payroll Receptor
            // that Ncurp and the methods after it read.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);

            string nodeval = node.Attributes.GetNamedItem("Rfc").InnerText;

            return nodeval;
        }
        /// <summary>
        /// A missing Receptor Nombre gives "-". A missing Receptor element still throws, because
        /// node is used before the check.
        /// </summary>
        public string Nnombrer(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Receptor", nsmgr);

            // Any other outcome, including an empty Nombre attribute, takes the else branch and
            // returns the text as it is.
            if(node.Attributes.GetNamedItem("Nombre")==null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("Nombre").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Reads Curp from the payroll Receptor under Nomina. There is no fallback, so a missing
        /// Curp, Nomina, or Receptor throws.
        /// </summary>
        public string Ncurp(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            // The nomina12 prefix is registered here because the XPath below steps into the
            // payroll complement.
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root =xmlDoc.DocumentElement;
            // Only the first payroll Receptor is read when a file holds several Nomina
            // complements.
            XmlNode node= root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);

            string nodeval= node.Attributes.GetNamedItem("Curp").InnerText;

            return nodeval;
        }

        /// <summary>
        /// NumSeguridadSocial may be missing, which gives "-". A missing payroll Receptor node
        /// still throws, because node is dereferenced before that check.
        /// </summary>
        public string Nnss(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("NumSeguridadSocial") == null)
            {
                string guion = "-";

                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("NumSeguridadSocial").InnerText;

                return nodeval;
            }
        }

        /// <summary>
        /// Returns FechaInicioRelLaboral as raw text, without date parsing, or "-" when the
        /// attribute is absent.
        /// </summary>
        public string Nfirl(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("FechaInicioRelLaboral") == null)
            {
                string guion = "-";

                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("FechaInicioRelLaboral").InnerText;

                return nodeval;
            }
        }

        /// <summary>
        /// The attribute name contains a non-ASCII letter and must match the name in the file
        /// exactly. The value is returned unparsed, or "-" when it is absent.
        /// </summary>
        public string Nant(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Antigüedad") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("Antigüedad").InnerText;

                return nodeval;
            }
        }



        /// <summary>
        /// Returns the TipoContrato code from the payroll Receptor, or "-" when the attribute is
        /// absent.
        /// </summary>
        public string Ntcont(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            // The null test looks only at the attribute. The Receptor node itself is assumed to
            // exist here.
            if (node.Attributes.GetNamedItem("TipoContrato") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("TipoContrato").InnerText;

                return nodeval;
            }
        }

        /// <summary>
        /// Returns the Sindicalizado attribute text as written in the file, or "-" when it is
        /// absent.
        /// </summary>
        public string Nsindicato(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Sindicalizado") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("Sindicalizado").InnerText;

                return nodeval;
            }

        }

        /// <summary>
        /// Returns the TipoJornada code from the payroll Receptor, or "-" when it is absent.
        /// </summary>
        public string Ntjornada(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("TipoJornada") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("TipoJornada").InnerText;

                return nodeval;
            }
        }

        /// <summary>
        /// Returns the TipoRegimen code from the payroll Receptor, or "-" when it is absent. A file
        /// without a Nomina complement throws instead.
        /// </summary>
        public string Ntregimen(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("TipoRegimen") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
                string nodeval = node.Attributes.GetNamedItem("TipoRegimen").InnerText;

                return nodeval;
            }

        }

        /// <summary>
        /// Returns NumEmpleado as text, so leading zeros in the employee number are kept, or "-"
        /// when it is absent.
        /// </summary>
        public string Nempleado(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("NumEmpleado") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("NumEmpleado").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns the Departamento attribute of the payroll Receptor, or "-" when it is absent.
        /// </summary>
        public string Ndep(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Departamento") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("Departamento").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns the Puesto attribute of the payroll Receptor, or "-" when it is absent.
        /// </summary>
        public string Npuesto(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("Puesto") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("Puesto").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns the RiesgoPuesto code from the payroll Receptor, or "-" when it is absent.
        /// </summary>
        public string Nriesgo(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("RiesgoPuesto") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("RiesgoPuesto").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns the PeriodicidadPago code from the payroll Receptor, or "-" when it is absent.
        /// </summary>
        public string Nppago(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("PeriodicidadPago") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("PeriodicidadPago").InnerText;

            return nodeval;
            }

        }

        /// <summary>
        /// Returns SalarioBaseCotApor as unparsed text, or "-" when it is absent. Callers that need
        /// a number must convert it themselves.
        /// </summary>
        public string Nsbc(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("SalarioBaseCotApor") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("SalarioBaseCotApor").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns SalarioDiarioIntegrado as unparsed text, or "-" when it is absent.
        /// </summary>
        public string Nsdi(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("SalarioDiarioIntegrado") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("SalarioDiarioIntegrado").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns the ClaveEntFed attribute of the payroll Receptor, or "-" when it is absent.
        /// </summary>
        public string Nestado(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Receptor", nsmgr);
            if (node.Attributes.GetNamedItem("ClaveEntFed") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("ClaveEntFed").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Reads TotalSueldos from Percepciones. Percepciones itself may be missing, so both the
        /// node and the attribute are tested.
        /// </summary>
        public string Ntsueldo(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", nsmgr);
            // The || short-circuits, so GetNamedItem is never called on a null node, and either
            // missing piece gives "-".
            if (node == null || node.Attributes.GetNamedItem("TotalSueldos") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("TotalSueldos").InnerText;

            return nodeval;
            }
        }


        /// <summary>
        /// Returns TotalGravado from Percepciones, or "-" when the Percepciones element or the
        /// attribute is missing.
        /// </summary>
        public string Ntgravado(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", nsmgr);
            if (node == null || node.Attributes.GetNamedItem("TotalGravado") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("TotalGravado").InnerText;

            return nodeval;
            }
        }
        /// <summary>
        /// Returns TotalExento from Percepciones, or "-" when the element or the attribute is
        /// missing. An empty Percepciones does not throw.
        /// </summary>
        public string Ntexento(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Percepciones", nsmgr);
            if (node == null || node.Attributes.GetNamedItem("TotalExento") == null)
            {
                string guion = "-";
                return guion;
            }
            else
            {
            string nodeval = node.Attributes.GetNamedItem("TotalExento").InnerText;

            return nodeval;
            }
        }

        /// <summary>
        /// Returns TotalOtrasDeducciones from Deducciones, or "-" when either the Deducciones
        /// element or the attribute is missing.
        /// </summary>
        public string Ntded(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr);
            
            // This query repeats the XPath used for node, so it is null exactly when node is null.
            // The check has to come before any use of node.Attributes.
            if (xmlDoc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
            {
                return "-";
            }
            else
            {
                if (node.Attributes.GetNamedItem("TotalOtrasDeducciones") == null)
                {
                string guion = "-";
                return guion;
                }
                else
                {
                string nodeval = node.Attributes.GetNamedItem("TotalOtrasDeducciones").InnerText;
                return nodeval;
                }                
            }   
        }

        /// <summary>
        /// Returns TotalImpuestosRetenidos from Deducciones, or "-" when the element or the
        /// attribute is missing.
        /// </summary>
        public string Ntret(string ruta)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ruta);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr);

            // If no Deducciones element exists, "-" is returned before node is touched, which
            // avoids a null dereference.
            if (xmlDoc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
            {
                return "-";
            }
            else
            {
                if (node.Attributes.GetNamedItem("TotalImpuestosRetenidos") == null)
                {
                    string guion = "-";
                    return guion;
                }
                else
                {
                    string nodeval = node.Attributes.GetNamedItem("TotalImpuestosRetenidos").InnerText;
                    return nodeval;
                }  
            }
        }
        //Tipo de deduccion e importe

        public string Ndt01(string ruta)
        {
            // Returns the TipoDeduccion of the first Deduccion in document order. It gives "-"
            // when there is no Deducciones element and "0" when anything throws.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                XmlElement root = xmlDoc.DocumentElement;
                // nodeList holds every matching Deduccion, but only Item(0) is used below.
                XmlNodeList nodeList = root.SelectNodes("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);
                XmlNode node = xmlDoc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);
                // Only the parent Deducciones element is tested. If it exists but has no Deduccion
                // child, node is null and the dereference below throws, which the catch turns into
                // "0".
                if (xmlDoc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
                {
                    return "-";
                }
                else
                {
                    string nodeval = node.Attributes.GetNamedItem("TipoDeduccion").InnerText;
                    // Item(0) is the first Deduccion, the same element that node refers to, so the
                    // code returned comes from that element.
                    string noo = nodeList.Item(0).Attributes.GetNamedItem("TipoDeduccion").InnerText;
                    return noo;
                }
            }catch (Exception)
            {
                string cero = "0";
                return cero;
            }
        

        }

        /// <summary>
        /// Companion to Ndt01: returns the Importe string of the same first Deduccion, with the
        /// same "-" and "0" outcomes, so the two calls together describe one deduction line.
        /// </summary>
        public string Ndi01(string ruta)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                XmlElement root = xmlDoc.DocumentElement;
                XmlNodeList nodeList = root.SelectNodes("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);

                XmlNode node = xmlDoc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones/nomina12:Deduccion", nsmgr);
                // As in Ndt01, a Deducciones element with no Deduccion child passes this check and
                // then throws on node, which gives "0".
                if (xmlDoc.DocumentElement.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina/nomina12:Deducciones", nsmgr) == null)
                {
                    return "-";
                }
                else
                {
                    string nodeval = node.Attributes.GetNamedItem("TipoDeduccion").InnerText;
                    // Example: with deductions of type 002 and then 001, Ndt01 returns "002" and
                    // this returns the first deduction's Importe, such as "150.00", as text.
                    string noo = nodeList.Item(0).Attributes.GetNamedItem("Importe").InnerText;
                    return noo;
                }
            }
            catch (Exception)
            {

                // The value "0" is also returned when the file cannot be loaded or the first
                // Deduccion has no Importe.
                string cero = "0";
                return cero;
            }
        }

        //Dias pagados
        public string Ndias(string ruta)
        {

            // Returns NumDiasPagados of the first Nomina complement as raw text, or "0" when the
            // file, the Nomina node, or the attribute cannot be read.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ruta);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                nsmgr.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
                
                XmlNode root = xmlDoc.DocumentElement;
                // The value is left as a string, so a fractional day count such as "15.000" is
                // returned exactly as written.
                XmlNode node = root.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/nomina12:Nomina", nsmgr);
                string nodeval = node.Attributes.GetNamedItem("NumDiasPagados").InnerText;
               

                return nodeval;
            }
            catch (Exception)
            {
                string cero = "0";
                return cero;
            }
            
        }


    }
}
