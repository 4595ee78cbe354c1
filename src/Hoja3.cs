/*
 * On startup, unprotects the sheet, writes 29 header labels across row 1 from A1 to AC1, and
 * protects it again, leaving rows below the header untouched. InternalStartup hooks the handler to
 * the Startup event.
 */
namespace BRARODOR
{
    public partial class Hoja3
    {
        /// <summary>
        /// Passed as the second corner of each Range lookup, so that only the single named cell is
        /// addressed.
        /// </summary>
        object missing = System.Type.Missing;

        private void Hoja3_Startup(object sender, System.EventArgs e)
        {
            this.Unprotect("4954");

            // The order of these labels fixes the letter each field takes. Inserting or removing
            // one shifts every later column, so code that reads this sheet by column letter has to
            // change with it.
            this.Range["A1", missing].Value = "RUTA ARCHIVO";
            this.Range["B1", missing].Value = "FECHA EMISION";
            this.Range["C1", missing].Value = "FOLIO";
            this.Range["D1", missing].Value = "RFC-E";
            this.Range["E1", missing].Value = "NOMBRE-E";
            this.Range["F1", missing].Value = "T-COMP";
            this.Range["G1", missing].Value = "F-PAGO";
            this.Range["H1", missing].Value = "M-PAGO";
            this.Range["I1", missing].Value = "MONEDA";
            this.Range["J1", missing].Value = "T-CAMBIO";
            this.Range["K1", missing].Value = "TOTAL CFDI";
            this.Range["L1", missing].Value = "TOTAL PAGO";
            this.Range["M1", missing].Value = "PERIODO";
            this.Range["N1", missing].Value = "% PAGO";
            this.Range["O1", missing].Value = "BASE FISCAL";
            this.Range["P1", missing].Value = "IVA TRAS CFDI";
            this.Range["Q1", missing].Value = "ISR RET CFDI";
            this.Range["R1", missing].Value = "IVA RET CFDI";
            this.Range["S1", missing].Value = "USO CFDI";
            this.Range["T1", missing].Value = "B-EXENTO";
            this.Range["U1", missing].Value = "B-IVA O%";
            this.Range["V1", missing].Value = "B-IVA 8%";
            this.Range["W1", missing].Value = "B-IVA 16%";
            this.Range["X1", missing].Value = "TOTAL ACT";
            this.Range["Y1", missing].Value = "FECHA T";
            this.Range["Z1", missing].Value = "REGIMEN";
            this.Range["AA1", missing].Value = "VERSION";
            this.Range["AB1", missing].Value = "FECHA CORTA";
            this.Range["AC1", missing].Value = "UUID";

            // Protection is restored only after the last label is written, so an exception in
            // between leaves the sheet unprotected.
            this.Protect(4954);
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Hoja3_Startup);
        }

        #endregion
    }
}
