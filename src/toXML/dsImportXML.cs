/*
 * Load checks every parameter row of a file table against the current memory map. It stores a
 * result code in resImport, with the reason in Rem: 0 accepted, 1 unknown id or wrong prefix, 2
 * not a number, 3 out of range or not a multiple of the step. UpdateROM then takes only rows with
 * code 0 and writes them into dsMemory. Ids starting with "%" go to bit-map rows, and all others
 * go to ROM byte arrays. A row is flagged onUpdate only when its value actually changes, so Load
 * must run before UpdateROM.
 */
using System;
using System.Data;
using System.Linq;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex.match;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public partial class dsImportXML
    {
        public partial class tblDataDataTable
        {
            /// <summary>
            /// Заполняет таблицу параметрами файла, проверенными по карте памяти
            /// </summary>
            public void Load(dsUstToXML.datasDataTable datas)
            {
                foreach (DataRow src in datas.Rows)
                {
                    // A missing or non-string cell becomes an empty string, so the checks below
                    // never see null.
                    string id = src["name"] as string ?? "";
                    string val = src["val"] as string ?? "";
                    string rem = src["Rem"] as string ?? "";
                    int res = 0;
                    decimal value;
                    map.ItemMap item = curConfig.map.getItem(id);
                    // Checks run in order and the first failure sets the code. An item with an
                    // empty ID counts as absent from the map.
                    if (item.ID == "" || !(id.StartsWith("$UST_") || id.StartsWith("$CNF_") || id.StartsWith("%UST_") || id.StartsWith("%CNF_")))
                    {
                        res = 1;
                        rem = "Параметр отсутствует в карте памяти уставок";
                    }
                    else if (!dsUstToXML.TryParse(val, out value))
                    {
                        res = 2;
                        rem = "Значение не является числом";
                    }
                    else if (!item.InRange(value))
                    {
                        res = 3;
                        rem = "Значение вне диапазона " + dsUstToXML.ToText(item.Lower) + " … " + dsUstToXML.ToText(item.Upper) +
                              " или не кратно шагу " + dsUstToXML.ToText(item.Step);
                    }
                    // Accepted rows keep the Rem from the source row.
                    Rows.Add(id, val, src["fulName"], rem, res);
                }
                // Marks the loaded rows as unchanged.
                AcceptChanges();
            }

            /// <summary>
            /// Переносит принятые значения в считанные данные для записи в устройство
            /// </summary>
            public void UpdateROM(dsMemory ds)
            {
                foreach (DataRow row in Select("resImport = 0"))
                {
                    string id = (string)row["name"];
                    decimal value;
                    // The result is ignored because Load has already accepted this value as a
                    // number.
                    dsUstToXML.TryParse((string)row["val"], out value);
                    if (id.StartsWith("%", StringComparison.Ordinal))
                    {
                        dsMemory.tblBitMapRow bit = (dsMemory.tblBitMapRow)ds.tblBitMap.Rows.Find(id);
                        // Only the value 1 means set. A file value of 0 against a set bit clears
                        // it and flags the row.
                        if (bit != null && bit.bit != (value == 1))
                        {
                            bit.bit = value == 1;
                            bit.onUpdate = true;
                        }
                    }
                    else
                    {
                        dsMemory.tblROMRow rom = ds.tblROM.Find(id);
                        map.ItemMap item = curConfig.map.getItem(id);
                        // Converts the number using the map's IntPart and Fraction. The byte
                        // compare then keeps unchanged ROM rows from being flagged.
                        byte[] data = dec2bin.toBin(value, item.IntPart, item.Fraction);
                        if (rom != null && !rom.data.SequenceEqual(data))
                        {
                            rom.data = data;
                            rom.onUpdate = true;
                        }
                    }
                }
                // Called once after all rows, even when nothing changed.
                ds.tblBitMap.UpdateParent(ds.tblROM);
            }
        }
    }
}
