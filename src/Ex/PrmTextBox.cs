/*
 * TextBox for a string parameter of at most PrmLength characters, linked to a memory-map parameter
 * by PrmName; the Text setter cuts longer text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.Ex
{
  class PrmTextBox : TextBox
  {
    public PrmTextBox()
      : base()
    {
      PrmLength = 16;
      PrmName = "";
    }

    public override string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        if (value != null && value.Length > PrmLength)
          base.Text = value.Substring(0, PrmLength);
        else
          base.Text = value;
      }
    }

    protected override void OnTextChanged(EventArgs e)
    {
      string s = Text;
      if (s.Length > PrmLength)
      {
        // When a paste pushes text past the limit, reassigning Text truncates it and raises this
        // handler again with the short text, which then reaches base.OnTextChanged. For example,
        // 20 characters with PrmLength 16 keep the first 16, and the caret moves to the end only
        // if it was past the limit.
        bool toend = SelectionStart >= PrmLength;
        Text = s;
        if (toend) SelectionStart = Text.Length;
      }
      else
        base.OnTextChanged(e);
    }

    private int _prmLength;

    /// <summary>
    /// Длина (в символах) значения параметра в карте памяти
    /// </summary>
    [Description("Длина (в символах) значения параметра")]
    [Category("BinData")]
    [DefaultValue(16)]
    public int PrmLength { get { return _prmLength; } set { _prmLength = value; } }

    private string _prmName;

    /// <summary>
    /// Название параметра соотнесенное с элементом управления
    /// </summary>
    [Description("Название параметра ассоциируемого с элементом управления")]
    [Category("BinData")]
    [DefaultValue("")]
    public string PrmName { get { return _prmName; } set { _prmName = value; } }
  }
}
