using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    /// <summary>
    /// Ход чтения ЗУ: окно закрывает frmReadBytes по получении ответа, Отмена прерывает ожидание
    /// </summary>
    public partial class frmReadBytesMsg : Form
    {
        public frmReadBytesMsg()
        {
            InitializeComponent();
        }
    }
}
