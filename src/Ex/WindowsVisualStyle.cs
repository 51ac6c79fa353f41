/*
 * Supplies theme colours for group box text and the hot push button accent, read once from the
 * active visual style and cached, with SystemColors.ControlText as the fallback.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MONITOR_PRIROVIA_DZ.Ex
{
  public static class WindowsVisualStyle
  {
    private static Color _groupBoxTextColor = SystemColors.ControlText;

    static bool isInitGroupBoxTextColor = false;

    public static Color GroupBoxTextColor
    {
      get
      {
        // The flag is set only after a successful read or an exception. While visual styles are
        // off it stays false, so every get retries; after an exception the fallback colour is kept
        // for good.
        if (!isInitGroupBoxTextColor)
        {
          try
          {
            if (Application.RenderWithVisualStyles)
            {
              VisualStyleRenderer visualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.GroupBox.Normal);
              _groupBoxTextColor = visualStyleRenderer.GetColor(ColorProperty.TextColor);
              isInitGroupBoxTextColor = true;
            }
          }
          catch
          {
            isInitGroupBoxTextColor = true;
          }
        }

        return _groupBoxTextColor;
      }
    }

    private static Color _ButtonAccentColor = SystemColors.ControlText;

    static bool isInitButtonAccentColor = false;

    public static Color ButtonAccentColor
    {
      get
      {
        // Same caching rules as GroupBoxTextColor, reading AccentColorHint from the hot push
        // button part.
        if (!isInitButtonAccentColor)
        {
          try
          {
            if (Application.RenderWithVisualStyles)
            {
              VisualStyleRenderer visualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.PushButton.Hot.ClassName, VisualStyleElement.Button.PushButton.Hot.Part, 0);
              _ButtonAccentColor = visualStyleRenderer.GetColor(ColorProperty.AccentColorHint);
              isInitButtonAccentColor = true;
            }
          }
          catch
          {
            isInitButtonAccentColor = true;
          }
        }

        return _ButtonAccentColor;
      }
    }
  }
}
