using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public partial class dsUstToXML
    {
        /// <summary>
        /// Значение параметра в тексте файла: десятичное число с точкой, без лишних нулей (бит: 0 или 1)
        /// </summary>
        internal static string ToText(decimal value)
        {
            return value.ToString("0.############", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Значение параметра из текста файла (разделитель дробной части - точка или запятая)
        /// </summary>
        internal static bool TryParse(string text, out decimal value)
        {
            return decimal.TryParse((text ?? "").Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        public partial class datasDataTable
        {
            /// <summary>
            /// Добавляет строки отмеченных параметров дерева
            /// </summary>
            public void Load(TreeNodeCollection nodes)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Nodes.Count > 0)
                        Load(node.Nodes);
                    else if (node.Checked && (node.Name[0] == '$' || node.Name[0] == '%'))
                        Rows.Add(node.Name, node.FullPath, null, node.ToolTipText);
                }
            }

            /// <summary>
            /// Заполняет значения параметров из считанных данных
            /// </summary>
            public void Update(dsMemory ds)
            {
                foreach (DataRow row in Rows)
                {
                    string id = row["name"] as string ?? "";
                    if (id.StartsWith("%", StringComparison.Ordinal))
                    {
                        dsMemory.tblBitMapRow bit = (dsMemory.tblBitMapRow)ds.tblBitMap.Rows.Find(id);
                        if (bit != null) row["val"] = bit.bit ? "1" : "0";
                    }
                    else if (ds.tblROM.Find(id) != null)
                        row["val"] = ToText(decimal.Round(ds.tblROM.getValue(id), curConfig.map.getItem(id).RoundDecimals));
                }
            }
        }
    }
}
