/*
 * Holds a window's size, location and window state as settable values, with Save to store them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.sets
{
    public interface IFormSettingsData
    {
        Size size
        {
            get;
            set;
        }

        Point location
        {
            get;
            set;
        }

        FormWindowState windowState
        {
            get;
            set;
        }

        void Save();
    }
}
