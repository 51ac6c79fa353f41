/*
 * Builds 16x16 image lists of check-box glyphs drawn by the system renderer, one image per
 * requested state, each keyed by the state's enum name so callers can look an image up by its
 * state.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MONITOR_PRIROVIA_DZ.Memo
{
    public class ImageLists
    {
        public static ImageList CheckBox(params CheckBoxState[] typs)
        {
            var il = new ImageList {ImageSize = new Size(16, 16), TransparentColor = Color.Transparent};
            foreach (var typ in typs)
            {
                var bmp = new Bitmap(16, 16);
                using (Graphics gfx = Graphics.FromImage(bmp))
                {
                    CheckBoxRenderer.DrawCheckBox(gfx, new Point(0, 0), typ);
                    gfx.Save();
                }
                il.Images.Add(typ.ToString(), bmp);
            }
            return il;
        }
        public static ImageList CheckBox()
        {
            // Passes every CheckBoxState value, in the order Enum.GetValues returns them, so the
            // list holds one image per enum member.
            return CheckBox(
                (CheckBoxState[])CheckBoxState.GetValues(typeof(CheckBoxState)));
        }
    }
}
