/*
 * Loads the bitmaps of the library's dialogs from the assembly's embedded resources by name. Each
 * Icons property calls Get, which shares one ResourceManager created on first use.
 * Resources.exit_24 does the same for the other resource set but makes a new manager on each read.
 */
using System.Drawing;
using System.Resources;

namespace TelneLix
{
    /// <summary>Images of the licensing dialogs (Icons.resx).</summary>
    internal static class Icons
    {
        private static ResourceManager resourceMan;

        private static Bitmap Get(string name)
        {
            // Made on the first image read and then reused for every later one.
            if (resourceMan == null) resourceMan = new ResourceManager("TelneLix.Icons", typeof(Icons).Assembly);
            // GetObject returns null for a name the resources don't hold, and the cast then gives
            // null.
            return (Bitmap)resourceMan.GetObject(name);
        }

        internal static Bitmap cancelar_16 { get { return Get("cancelar_16"); } }
        internal static Bitmap Gravar_16 { get { return Get("Gravar_16"); } }
        internal static Bitmap Actualizar_16 { get { return Get("Actualizar_16"); } }
        internal static Bitmap Vazio { get { return Get("Vazio"); } }
        internal static Bitmap Posto { get { return Get("Posto"); } }
        internal static Bitmap cellphone { get { return Get("cellphone"); } }
        internal static Bitmap Contribuinte { get { return Get("Contribuinte"); } }
    }
}

namespace TelneLix.Properties
{
    /// <summary>Images of the library's screens (Properties/Resources.resx).</summary>
    internal static class Resources
    {
        internal static Bitmap exit_24
        {
            // Builds a new ResourceManager on every get, so nothing is cached between reads.
            get { return (Bitmap)new ResourceManager("TelneLix.Properties.Resources", typeof(Resources).Assembly).GetObject("exit_24"); }
        }
    }
}
