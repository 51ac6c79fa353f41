using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public partial class dsUstToXML
    {
        public partial class datasDataTable
        {
            /// <summary>
            /// Добавляет строки отмеченных параметров дерева
            /// </summary>
            public void Load(TreeNodeCollection nodes)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Заполняет значения параметров из считанных данных
            /// </summary>
            public void Update(Devices.dsMemory ds)
            {
                throw new NotImplementedException();
            }
        }
    }
}
