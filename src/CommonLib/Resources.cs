/*
 * Loads an image embedded as a manifest resource and returns it as a standalone bitmap.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace CommonLib
{
    /// <summary>Images embedded in the program (e.g. "Resources.Images.Tree.item.png").</summary>
    public static class Resources
    {
        public static Image GetImageResource(string name)
        {
            Assembly asm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            Stream s = asm.GetManifestResourceStream(name);
            // The entry assembly is searched first, then this library's own assembly. The method
            // throws when neither has the resource.
            if (s == null && asm != Assembly.GetExecutingAssembly())
                s = Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
            if (s == null) throw new FileNotFoundException("Ressource introuvable : " + name);
            // An image from FromStream needs its stream to stay open, so a copy is returned and
            // the stream can be disposed.
            using (s)
            using (Image img = Image.FromStream(s))
                return new Bitmap(img);
        }
    }
}
