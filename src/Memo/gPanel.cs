/*
 * A Panel that double-buffers by default and shows that property in the designer.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.Memo {
  public class gPanel : Panel {
    
    public gPanel() {
      DoubleBuffered = true;
    }

    [DefaultValue(true), Category("Behavior"), Browsable(true)]
    public new bool DoubleBuffered
    {
    get {
      return base.DoubleBuffered;
    }
    set {
      base.DoubleBuffered = value;
    }
    }


    protected override void OnResize(EventArgs eventargs)
    {
       base.OnResize(eventargs);
       // Refresh repaints the whole panel at once, so drawing that depends on its size is redone
       // after every resize.
       this.Refresh();
    }

    
  }

}
