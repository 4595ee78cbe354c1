/*
 * On startup, unprotects the sheet, writes a 12-label header row from A1 to L1 and protects it
 * again. It is a shorter header than the one in Hoja3, with RFC-R and NOMBRE-R in D and E and UUID
 * moved to column L.
 */
namespace BRARODOR
{
    public partial class Hoja4
    {
        object missing = System.Type.Missing;

        private void Hoja4_Startup(object sender, System.EventArgs e)
        {
            this.Unprotect("4954");

            this.Range["A1", missing].Value = "RUTA ARCHIVO";
            this.Range["B1", missing].Value = "FECHA EMISION";
            this.Range["C1", missing].Value = "FOLIO";
            this.Range["D1", missing].Value = "RFC-R";
            this.Range["E1", missing].Value = "NOMBRE-R";
            this.Range["F1", missing].Value = "T-COMP";
            this.Range["G1", missing].Value = "F-PAGO";
            this.Range["H1", missing].Value = "M-PAGO";
            this.Range["I1", missing].Value = "MONEDA";
            this.Range["J1", missing].Value = "T-CAMBIO";
            this.Range["K1", missing].Value = "TOTAL CFDI";
            // UUID closes the header at L, so the table occupies columns A through L.
            this.Range["L1", missing].Value = "UUID";

            this.Protect(4954);
        }

        #region Código generado por el Diseñador de VSTO

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Hoja4_Startup);
        }

        #endregion
    }
}
