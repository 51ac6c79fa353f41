using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Сведения о программе
    /// </summary>
    static class AppInf
    {
        /// <summary>
        /// Папка данных программы (заводские настройки), с разделителем в конце
        /// </summary>
        public static string DefDataPath
        {
            get { return Application.StartupPath + @"\SysData\"; }
        }
    }
}
