/*
 * Exposes two switch images from the assembly's embedded resources through one shared
 * ResourceManager; each getter looks its image up by name on every call.
 */
using System.Drawing;
using System.Resources;

namespace evrirex.Properties
{
    /// <summary>
    /// 程序资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("evrirex.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap 开关_开
        {
            get { return (Bitmap)resourceMan.GetObject("开关_开"); }
        }

        internal static Bitmap 开关_关
        {
            get { return (Bitmap)resourceMan.GetObject("开关_关"); }
        }
    }
}
