/*
 * ComboBox tied to a memory-map parameter by PrmName, bound by default to each item's txt for
 * display and data for the value that reLoad matches.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.Ex
{
  class PrmComboBox : ComboBox
  {
    public PrmComboBox()
      : base()
    {
      PrmName = "";
      DisplayMember = "txt";
      ValueMember = "data";
    }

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
