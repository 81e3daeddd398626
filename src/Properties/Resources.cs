/*
 * Hands out placeholder images: every property calls blank with a fixed width and height and
 * returns the resulting solid silver Bitmap. Nothing is cached, so two reads of the same property
 * give two distinct objects of equal size, and each caller owns and should dispose the one it
 * receives. Size is the only thing that differs between properties.
 */
using System.Drawing;

namespace MSVMConfigTool.Properties
{
    /// <summary>
    /// The program's images. No art ships with the project, so each one is a blank grey
    /// bitmap of the size its control shows it at; like a resource lookup, every read returns a
    /// new Bitmap.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Builds one opaque bitmap of the given size; width and height must both be positive,
        /// otherwise the Bitmap constructor throws ArgumentException.
        /// </summary>
        private static Bitmap blank(int width, int height)
        {
            // A new Bitmap starts with every pixel fully transparent, so without the fill below
            // the image would not show at all.
            Bitmap bitmap = new Bitmap(width, height);
            // Plain grey, so that image buttons can still be seen and found.
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Silver);
            }
            // The Graphics has already been disposed here, so the caller receives a bitmap with no
            // drawing surface still open on it.
            return bitmap;
        }

        /// <summary>
        /// Every read allocates, so code that reads one of these on each repaint creates a new
        /// bitmap each time; read once and keep the result where it is reused.
        /// </summary>
        internal static Bitmap BOOT { get { return blank(16, 16); } }
        internal static Bitmap CPU1 { get { return blank(16, 16); } }
        internal static Bitmap RAM1 { get { return blank(16, 16); } }
        internal static Bitmap POWER { get { return blank(16, 16); } }
        internal static Bitmap HARDDISK { get { return blank(16, 16); } }
        internal static Bitmap FloppyIcon { get { return blank(20, 20); } }
        internal static Bitmap CDROMIcon { get { return blank(20, 20); } }
        internal static Bitmap HardDiskIcon { get { return blank(20, 20); } }
        internal static Bitmap PXYBott_icon { get { return blank(20, 20); } }
        internal static Bitmap PowerIcon { get { return blank(20, 20); } }
        internal static Bitmap Cancel_btn { get { return blank(73, 24); } }
        internal static Bitmap Connect_btn { get { return blank(73, 24); } }
        internal static Bitmap Close { get { return blank(20, 18); } }
        internal static Bitmap CloseHot { get { return blank(20, 18); } }
        internal static Bitmap ClosePressed { get { return blank(20, 18); } }
        internal static Bitmap welrerel { get { return blank(104, 32); } }
        internal static Bitmap Hyper_G_17 { get { return blank(17, 17); } }
        internal static Bitmap Hyper_O_17 { get { return blank(17, 17); } }
        internal static Bitmap Hyper_R_17 { get { return blank(17, 17); } }
        /// <summary>
        /// The four 9 by 9 bitmaps differ only in name; all are the same silver, so none can be
        /// told apart by colour.
        /// </summary>
        internal static Bitmap green_9x9 { get { return blank(9, 9); } }
        internal static Bitmap orange_9x9 { get { return blank(9, 9); } }
        internal static Bitmap red_9x9 { get { return blank(9, 9); } }
        internal static Bitmap gray_9x9 { get { return blank(9, 9); } }
        internal static Bitmap host_delete_icon { get { return blank(14, 14); } }
        internal static Bitmap RefNormal { get { return blank(16, 16); } }
        internal static Bitmap RefHot { get { return blank(16, 16); } }
        internal static Bitmap RefPress { get { return blank(16, 16); } }
        internal static Bitmap theme_23x22 { get { return blank(23, 22); } }
        internal static Bitmap theme_tip_arrow_9x7 { get { return blank(9, 7); } }
        /// <summary>
        /// The nine properties from here to close_click all share the 24 by 29 size.
        /// </summary>
        internal static Bitmap min_default { get { return blank(24, 29); } }
        internal static Bitmap min_rollover { get { return blank(24, 29); } }
        internal static Bitmap min_click { get { return blank(24, 29); } }
        internal static Bitmap help_default { get { return blank(24, 29); } }
        internal static Bitmap help_rollover { get { return blank(24, 29); } }
        internal static Bitmap help_click { get { return blank(24, 29); } }
        internal static Bitmap close_default { get { return blank(24, 29); } }
        internal static Bitmap close_rollover { get { return blank(24, 29); } }
        internal static Bitmap close_click { get { return blank(24, 29); } }
        internal static Bitmap bottom_right { get { return blank(120, 57); } }
        /// <summary>
        /// At 400 by 3, this is the widest and flattest image here, 1200 pixels per read.
        /// </summary>
        internal static Bitmap bottom_line { get { return blank(400, 3); } }
        internal static Bitmap settingTitle { get { return blank(110, 26); } }
        internal static Bitmap add_server_click_28x28 { get { return blank(28, 28); } }
        internal static Bitmap cable24px { get { return blank(24, 24); } }
        internal static Bitmap cpu24px { get { return blank(24, 24); } }
        internal static Bitmap hd24px { get { return blank(24, 24); } }
        internal static Bitmap ram24px { get { return blank(24, 24); } }
    }
}
