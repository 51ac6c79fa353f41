using System;
using System.Collections.Generic;
using System.Data;
using MONITOR_PRIROVIA_DZ.Ex.match;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public partial class dsMemory
    {
        public partial class tblROMDataTable
        {
            /// <summary>
            /// Возвращает запись параметра или null
            /// </summary>
            /// <param name="id">ID параметра</param>
            public tblROMRow Find(string id)
            {
                return (tblROMRow)Rows.Find(id);
            }

            /// <summary>
            /// Возвращает значение параметра, по описанию в карте памяти (целая и дробная части)
            /// </summary>
            /// <param name="id">ID параметра</param>
            public decimal getValue(string id)
            {
                map.ItemMap item = curConfig.map.getItem(id);
                return dec2bin.to10(Find(id).data, item.IntPart, item.Fraction);
            }

            /// <summary>
            /// Копирует записи, у которых ID начинается с maskFrom, в новые записи (не добавленные в таблицу) с началом ID maskTo, для записи в устройство
            /// </summary>
            /// <param name="maskFrom">Начало ID исходных записей</param>
            /// <param name="maskTo">Начало ID новых записей</param>
            public tblROMRow[] CopyRows(string maskFrom, string maskTo)
            {
                List<tblROMRow> rows = new List<tblROMRow>();
                foreach (tblROMRow row in Rows)
                {
                    if (row.ID.StartsWith(maskFrom, StringComparison.Ordinal))
                    {
                        tblROMRow newRow = NewtblROMRow();
                        newRow.ID = maskTo + row.ID.Substring(maskFrom.Length);
                        newRow.data = row.data;
                        newRow.onUpdate = true;
                        rows.Add(newRow);
                    }
                }
                return rows.ToArray();
            }
        }

        public partial class tblBitMapDataTable
        {
            // страница карты памяти последней загрузки
            private int page;

            /// <summary>
            /// Заполняет таблицу битами (строки "%" карты памяти) тех параметров "$" из tblROM, за которыми они следуют в карте
            /// </summary>
            /// <param name="tblROM">Таблица считанных параметров</param>
            /// <param name="page">Страница карты памяти</param>
            public void Load(DataTable tblROM, int page)
            {
                Clear();
                this.page = page;
                map currentMap = curConfig.getMap((byte)page);
                DataRow parent = null;
                foreach (DataRow mapRow in currentMap.GetMap().Rows)
                {
                    string id = (string)mapRow["ID"];
                    char kind = id.Length > 0 ? id[0] : ' ';
                    if (kind == '%')
                    {
                        if (parent == null) continue;
                        map.ItemMap item = currentMap.getItem(id);
                        tblBitMapRow row = NewtblBitMapRow();
                        row.ID = (string)parent["ID"];
                        row.IDbit = id;
                        row.txt = item.Text;
                        row.bit = dec2bin.bit((byte[])parent["data"], item.numberBit);
                        AddtblBitMapRow(row);
                    }
                    else parent = kind == '$' ? tblROM.Rows.Find(id) : null;
                }
                AcceptChanges();
            }

            /// <summary>
            /// Возвращает значение бита
            /// </summary>
            /// <param name="idBit">ID бита ("%")</param>
            public bool getValue(string idBit)
            {
                return ((tblBitMapRow)Rows.Find(idBit)).bit;
            }

            /// <summary>
            /// Переносит изменённые биты (onUpdate) в байты их параметров в tblROM и отмечает эти параметры для записи
            /// </summary>
            /// <param name="tblROM">Таблица параметров</param>
            public void UpdateParent(DataTable tblROM)
            {
                map currentMap = curConfig.getMap((byte)page);
                foreach (tblBitMapRow row in Select("onUpdate = True"))
                {
                    DataRow parent = tblROM.Rows.Find(row.ID);
                    byte[] data = (byte[])((byte[])parent["data"]).Clone();
                    dec2bin.setBit(row.bit, data, currentMap.getItem(row.IDbit).numberBit);
                    parent["data"] = data;
                    parent["onUpdate"] = true;
                }
            }
        }
    }
}
