using System;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex.match;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Запись журнала аварий (128 байт, F14: файл n = запись n, 64 регистра; на странице 1 - $LOGFL_ZAPnn):
    ///   0       источник: номер группы «#LOGFL_AN_…» карты страницы 1 (1 - первая)
    ///   1       поврежденные фазы: биты 0..2 = A, B, C
    ///   2..7    год (00..99), месяц, день, час, минута, секунда
    ///   8..9    миллисекунды
    ///   10      DI 1..4: биты 0..3
    ///   11      KL 1..4: биты 0..3
    ///   12..117 измерения в виде регистров 0xF100..0xF134 (смещение 12 + (регистр - 0xF100)·2):
    ///           величины - 2 или 3 байта с 1 дробным байтом, углы - 2 байта, целые градусы
    ///   118..120 L до повреждения, км (2 байта целой части, 1 дробный)
    /// Все байты поля 0xFF - значения нет.
    /// </summary>
    public partial class dsLogs
    {
        /// <summary>
        /// Длина записи журнала аварий
        /// </summary>
        public const int RECORD_LENGTH = 128;

        /// <summary>
        /// Поле измерения в записи: столбец tblLogErrUs, смещение, байты, дробные байты, вид
        /// (I, U, U0 - по KTN0, Z, Z0 - по KTN0/KTT, f - угол, N - без пересчета)
        /// </summary>
        class field
        {
            public string column;
            public int offset, length, fraction;
            public string kind;

            public field(string column, int register, int length, string kind)
            {
                this.column = column;
                offset = 12 + (register - 0xF100) * 2;
                this.length = length;
                fraction = kind == "f" ? 0 : 1;
                this.kind = kind;
            }
        }

        static readonly field[] fields = {
            new field("Ia", 0xF100, 2, "I"), new field("fIa", 0xF101, 2, "f"),
            new field("Ib", 0xF102, 2, "I"), new field("fIb", 0xF103, 2, "f"),
            new field("Ic", 0xF104, 2, "I"), new field("fIc", 0xF105, 2, "f"),
            new field("_3Io_p", 0xF106, 2, "I"), new field("f3Io_p", 0xF107, 2, "f"),
            new field("I1", 0xF108, 2, "I"), new field("I2", 0xF109, 2, "I"),
            new field("I1divI2", 0xF10A, 2, "N"),
            new field("Uab", 0xF10B, 2, "U"), new field("fUab", 0xF10C, 2, "f"),
            new field("Ubc", 0xF10D, 2, "U"), new field("fUbc", 0xF10E, 2, "f"),
            new field("Uca", 0xF10F, 2, "U"), new field("fUca", 0xF110, 2, "f"),
            new field("Ua", 0xF111, 2, "U"), new field("fUa", 0xF112, 2, "f"),
            new field("Ub", 0xF113, 2, "U"), new field("fUb", 0xF114, 2, "f"),
            new field("Uc", 0xF115, 2, "U"), new field("fUc", 0xF116, 2, "f"),
            new field("_3Uo_", 0xF117, 3, "U0"), new field("f3Uo_", 0xF119, 2, "f"),
            new field("Uad", 0xF11A, 3, "U0"), new field("fUad", 0xF11C, 2, "f"),
            new field("Ubnn", 0xF11D, 2, "N"), new field("U1", 0xF11E, 2, "U"), new field("U2", 0xF11F, 2, "U"),
            new field("Zab", 0xF120, 3, "Z"), new field("fZab", 0xF122, 2, "f"),
            new field("Zbc", 0xF123, 3, "Z"), new field("fZbc", 0xF125, 2, "f"),
            new field("Zca", 0xF126, 3, "Z"), new field("fZca", 0xF128, 2, "f"),
            new field("Za0", 0xF129, 3, "Z"), new field("fZa0", 0xF12B, 2, "f"),
            new field("Zb0", 0xF12C, 3, "Z"), new field("fZb0", 0xF12E, 2, "f"),
            new field("Zc0", 0xF12F, 3, "Z"), new field("fZc0", 0xF131, 2, "f"),
            new field("Zp_0p", 0xF132, 3, "Z0"), new field("fZp_0p", 0xF134, 2, "f"),
            new field("L", 0xF135, 3, "N") // сразу за измерениями: смещение 118
        };

        /// <summary>
        /// Время записи журнала: год (00..99), месяц, день, час, минута, секунда, миллисекунды (2 байта); null - нет времени
        /// </summary>
        public static string recordTime(byte[] r, int index)
        {
            if (r[index] > 99) return null;
            return r[index + 2].ToString("00") + "." + r[index + 1].ToString("00") + "." + r[index].ToString("00") + " " +
                r[index + 3].ToString("00") + ":" + r[index + 4].ToString("00") + ":" + r[index + 5].ToString("00") + "." +
                (r[index + 6] * 256 + r[index + 7]).ToString("000");
        }

        public partial class tblLogErrDataTable
        {
            /// <summary>
            /// Добавляет запись журнала аварий из ответа устройства (F14)
            /// </summary>
            /// <param name="recordNo">Номер записи</param>
            /// <param name="offset">Начало данных записи в ответе</param>
            /// <param name="data">Ответ устройства</param>
            /// <param name="tblROM">Параметры с названиями пользователя</param>
            /// <param name="isUserName">Выводить названия пользователя</param>
            public void LoadLine(int recordNo, int offset, byte[] data, Devices.dsMemory.tblROMDataTable tblROM, bool isUserName)
            {
                byte[] record = new byte[RECORD_LENGTH];
                Array.Copy(data, offset, record, 0, RECORD_LENGTH);

                string aText = "Код " + record[0].ToString(), userName = null;
                map.ItemMap[] sources = curConfig.map1.getItems(new string[] { "#LOGFL_AN_" });
                if (record[0] >= 1 && record[0] <= sources.Length)
                {
                    string src = sources[record[0] - 1].ID.Substring(1);
                    aText = sources[record[0] - 1].Text;
                    if (isUserName)
                    {
                        userName = "";
                        for (int i = 1; i <= 16; i++)
                        {
                            dsMemory.tblROMRow row = tblROM.Find("$" + src + "_S" + i.ToString());
                            if (row != null) userName += System.Text.Encoding.Default.GetString(row.data);
                        }
                        userName = userName.TrimEnd(' ', '\0');
                    }
                }
                Rows.Add(recordNo, record, aText, userName);
            }
        }

        public partial class tblLogErrUsDataTable
        {
            /// <summary>
            /// Заполняет таблицу для вывода значениями записей журнала
            /// </summary>
            /// <param name="src">Записи журнала</param>
            /// <param name="primary">В первичных величинах</param>
            /// <param name="KTT">Коэффициент трансформации тока</param>
            /// <param name="KTN">Коэффициент трансформации напряжения</param>
            /// <param name="KTN0">Коэффициент трансформации напряжения нулевой последовательности</param>
            public void LoadVals(tblLogErrDataTable src, bool primary, double KTT, double KTN, double KTN0)
            {
                Clear();
                foreach (System.Data.DataRow line in src.Rows)
                {
                    byte[] r = (byte[])line["data"];
                    System.Data.DataRow row = NewRow();
                    row["ID"] = line["ID"];
                    row["AText"] = line["AText"];
                    row["userName"] = line["userName"];

                    string abc = (r[1] & 1) != 0 ? "A" : "";
                    if ((r[1] & 2) != 0) abc += "B";
                    if ((r[1] & 4) != 0) abc += "C";
                    if (abc != "") row["ABC"] = abc;

                    row["time"] = (object)recordTime(r, 2) ?? DBNull.Value;

                    for (int i = 0; i < 4; i++)
                    {
                        row["DI_" + (i + 1).ToString()] = dec2bin.bit(r, i, 10) ? map.STR_VKL : map.STR_OTKL;
                        row["RL_" + (i + 1).ToString()] = dec2bin.bit(r, i, 11) ? map.STR_VKL : map.STR_OTKL;
                    }

                    foreach (field f in fields)
                    {
                        double v = dec2bin.toIEE32(r, f.length - f.fraction, f.fraction, f.offset);
                        string format = f.kind == "f" ? "0" : f.kind[0] == 'Z' ? "0.000" : "0.00";
                        if (primary)
                            switch (f.kind)
                            {
                                case "I": v = v * KTT * 0.001; format = "0.000"; break;
                                case "U": v = v * KTN * 0.001; format = "0.000"; break;
                                case "U0": v = v * KTN0 * 0.001; format = "0.000"; break;
                                case "Z": v = v * KTN / KTT; break;
                                case "Z0": v = v * KTN0 / KTT; break;
                            }
                        if (!double.IsNaN(v) && !double.IsInfinity(v)) row[f.column] = v.ToString(format);
                    }
                    Rows.Add(row);
                }
                AcceptChanges();
            }
        }
    }
}
