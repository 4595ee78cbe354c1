namespace BRARODOR.Properties
{
    // Recursos del proyecto. ABRIR01.png, la imagen de ARCHIVOS XML y VER XML, es un marcador en blanco:
    // la imagen original no está en el proyecto.
    internal class Resources
    {
        internal static System.Drawing.Bitmap ABRIR01
        {
            get { return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("BRARODOR.Properties.ABRIR01.png")); }
        }
    }
}
