/*
 * Saves and restores a form's bounds and window state through an IFormSettingsData object by
 * hooking the form's Load and FormClosing events in the constructor. It must be created before the
 * form loads for the restore to run.
 */
namespace MONITOR_PRIROVIA_DZ.sets
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public class AppliFormSettings
    {
        public IFormSettingsData Data { get; private set; }
        public AppliFormSettings(System.Windows.Forms.Form form, IFormSettingsData data)
        {
            Data = data;
            form.Load += form_Load;
            form.FormClosing += form_FormClosing;
        }
        void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the form is maximized or minimized, RestoreBounds supplies its normal bounds,
            // so reopening starts from a usable size.
            if (((Form)sender).WindowState == FormWindowState.Normal)
            {
                Data.location = ((Form)sender).Location;
                Data.size = ((Form)sender).Size;
            }
            else
            {
                Data.location = ((Form)sender).RestoreBounds.Location;
                Data.size = ((Form)sender).RestoreBounds.Size;
            }
            Data.windowState = ((Form)sender).WindowState;
            // A failed save is swallowed, so it cannot stop the form from closing.
            try { Data.Save(); }
            catch { }
        }
        void form_Load(object sender, EventArgs e)
        {
            // An empty stored size or location leaves the form's own value in place.
            if (Size.Empty != Data.size) ((Form)sender).Size = Data.size;
            if (System.Drawing.Point.Empty != Data.location) ((Form)sender).Location = Data.location;
            // A stored minimized state is skipped, so the form does not start minimized from it.
            if (Data.windowState != FormWindowState.Minimized) ((Form)sender).WindowState = Data.windowState;
        }
    }
}
