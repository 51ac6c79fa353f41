using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public partial class templateSelect
    {
        public partial class tblSelectDataTable
        {
            /// <summary>
            /// Запоминает отмеченные параметры дерева
            /// </summary>
            public void Load(TreeNodeCollection nodes)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Отмечает в дереве параметры шаблона
            /// </summary>
            public void SetChecked(TreeNodeCollection nodes)
            {
                throw new NotImplementedException();
            }
        }
    }
}
