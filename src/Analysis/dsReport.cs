using System;
using System.Data;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.Analysis
{
    public partial class dsReport
    {
        /// <summary>
        /// Заполняет таблицу назначениями: параметры tblROM с началом ID mask и номером сигнала за ним (2 цифры),
        /// со значением 1 «Вкл прямо» или 2 «Вкл инверсно»; биты назначений логического выхода (_NAZLOUT_) из tblBitMap
        /// </summary>
        /// <param name="tbl">Таблица отчёта (ID, txt, номер)</param>
        /// <param name="ds">Считанные настройки</param>
        /// <param name="mask">Начало ID, например "$CNF_IDI_DI"</param>
        /// <param name="part">Блок назначений после номера ("_" - все параметры, кроме _TDEMP)</param>
        private static void loadAssignments(DataTable tbl, dsMemory ds, string mask, string part)
        {
            tbl.Clear();
            DataView bits = new DataView(ds.tblBitMap, "bit = True", "ID", DataViewRowState.CurrentRows);
            foreach (dsMemory.tblROMRow row in ds.tblROM.Rows)
            {
                if (!row.ID.StartsWith(mask, StringComparison.Ordinal) || row.ID.Length < mask.Length + 3) continue;
                string number = row.ID.Substring(mask.Length, 2);
                string block = row.ID.Substring(mask.Length + 2);
                if (block.StartsWith(part, StringComparison.Ordinal) && !block.EndsWith("_TDEMP", StringComparison.Ordinal))
                {
                    if (row.data[0] > 0)
                        tbl.Rows.Add(row.ID, curConfig.map.getItem(row.ID).Text + " - " + map.STR_VKLPRINV(row.data[0]), number);
                }
                else if (block.StartsWith("_NAZLOUT_", StringComparison.Ordinal))
                    foreach (DataRowView bit in bits.FindRows(row.ID))
                        tbl.Rows.Add(bit["IDbit"], bit["txt"] + " - " + map.STR_OTKL_VKL(1), number);
            }
            tbl.AcceptChanges();
        }

        public partial class tblDIDataTable
        {
            /// <summary>
            /// Заполняет назначения DI по считанным настройкам
            /// </summary>
            public void Load(Devices.dsMemory ds)
            {
                loadAssignments(this, ds, "$CNF_IDI_DI", "_");
            }
        }

        public partial class tblKLDataTable
        {
            /// <summary>
            /// Заполняет назначения KL по считанным настройкам
            /// </summary>
            public void Load(Devices.dsMemory ds)
            {
                loadAssignments(this, ds, "$CNF_RKL_KL", "_FIZRL_");
            }
        }

        public partial class tblVDDataTable
        {
            /// <summary>
            /// Заполняет назначения VD по считанным настройкам
            /// </summary>
            public void Load(Devices.dsMemory ds)
            {
                loadAssignments(this, ds, "$CNF_OVD_VD", "_FIZRL_");
            }
        }
    }
}
