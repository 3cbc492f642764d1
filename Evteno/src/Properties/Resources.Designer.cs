namespace Evteno.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Evteno.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap tel_verde
        {
            get { return (Bitmap)ResourceManager.GetObject("tel_verde"); }
        }

        internal static Bitmap tel_rosso
        {
            get { return (Bitmap)ResourceManager.GetObject("tel_rosso"); }
        }

        internal static Bitmap tel_azzurro
        {
            get { return (Bitmap)ResourceManager.GetObject("tel_azzurro"); }
        }

        internal static Bitmap rec_mem
        {
            get { return (Bitmap)ResourceManager.GetObject("rec_mem"); }
        }

        internal static Bitmap rec_mem1
        {
            get { return (Bitmap)ResourceManager.GetObject("rec_mem1"); }
        }

        internal static Bitmap stop_mem
        {
            get { return (Bitmap)ResourceManager.GetObject("stop_mem"); }
        }

        internal static Bitmap play_mem
        {
            get { return (Bitmap)ResourceManager.GetObject("play_mem"); }
        }

        internal static Bitmap cancella1_mem
        {
            get { return (Bitmap)ResourceManager.GetObject("cancella1_mem"); }
        }

        internal static Bitmap salva_mem
        {
            get { return (Bitmap)ResourceManager.GetObject("salva_mem"); }
        }

        internal static Bitmap sfoglia_mem
        {
            get { return (Bitmap)ResourceManager.GetObject("sfoglia_mem"); }
        }
    }
}
