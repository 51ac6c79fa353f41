/*
 * Loads a device memory map from a 12-column CSV file into a DataTable keyed by parameter ID. If
 * the file does not have that shape, it falls back to an empty table with the same columns. Lookup
 * methods find rows by exact ID, by ID prefix, or by a run between two IDs, and wrap rows in
 * read-only ItemMap views that parse the hex address, length, limits and step from the text
 * columns. dataTableToArrys combines the map with ROM rows to build address-sorted byte blocks of
 * at most 128 bytes for writing. Static helpers turn small byte codes into display strings, and
 * Dispose sets the table to null, so no other member may be used afterwards.
 */
using System;
using System.Linq;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

#region using

using System;
using System.Linq;
using MONITOR_PRIROVIA_DZ.Devices;

#endregion

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Every column of the map table holds text; numeric values are parsed only when a row is
    /// wrapped in an itemMap or when getAddress is called.
    /// </summary>
    public class map : IDisposable
    {


        #region    константы
        // набор констант для вычисления и сравнения

        #region    строковые константы

        public const string STR_ERR = "ERR"; //ошибка;
        
        public const string STR_FREE = "Без назначения"; //Текст "Без назначения"
        public const string STR_OTKL = "Откл"; //Текст "Откл"
        public const string STR_VKL = "Вкл"; //Текст "Вкл"
        
        //строки типов характеристик ОЗ
        public const string STR_OZTYPE_OFF = "Откл";
        public const string STR_OZTYPE_MTZ = "МТЗ"; 
        public const string STR_OZTYPE_DF_FN = "ДЗ фаза-N"; 
        public const string STR_OZTYPE_DF_FF = "ДЗ фаза-фаза"; 
        public const string STR_OZTYPE_DF_FFN = "ДЗ фаза-фаза-N";           
        
        //строки форм характеристики срабатывания ОЗ
        public const string STR_OZCH_circular = "круговая";
        public const string STR_OZCH_elliptical = "эллиптическая"; 
        public const string STR_OZCH_polygonal = "полигональная"; 
           
        #endregion          
                   
        public const float K_OZ_MTZ_OFF = 0.95F;
        public const float K_OZ_DZ_OFF = 1.05F;
        
        public const float K_ZNZ_3Io_p_OFF = 0.95F;
        public const float K_ZNZ_3Uo_OFF = 0.95F;

        public const float K_ZNZ_Zo_p_OFF = 1.05F;

        #endregion  константы

        #region    режимы работы

        //режимы работы и ввода/вывода дискретных сигналов
        public enum WorkModes : byte
        {
            potential, //Потенциальный
            withFixing, //С фиксацией
            pulsed //Импульсный
        }


        #endregion   режимы работы

        #region    функции вывода строкового представления

        //функции вывода строкового представления
        public static string STR_WORKMODE(byte number)
        {
            // Codes 0, 1 and 2 match the declaration order of WorkModes (potential, withFixing,
            // pulsed); any other code yields STR_ERR. The order of the cases does not matter to
            // the switch.
            switch(number)
            {
                case 0x00: return "Потенциальный";
                case 0x02: return "Импульсный";
                case 0x01: return "С фиксацией";
                default: return STR_ERR;
            }           
        }
        
        /// <summary>
        /// Codes 0 to 2 give a display string; anything above 2 yields STR_ERR.
        /// </summary>
        public static string STR_VKLPRINV (byte number)
        {
            switch (number)
            {
                case 0x00: return "Откл";
                case 0x01: return "Вкл прямо";
                case 0x02: return "Вкл инверсно";
                default: return STR_ERR;
            }           
        }

        /// <summary>
        /// Only 0 and 1 are valid; every other byte yields STR_ERR.
        /// </summary>
        public static string STR_OTKL_VKL(byte number)
        {
            switch (number)
            {
                case 0x00: return map.STR_OTKL ;
                case 0x01: return STR_VKL;
                default: return STR_ERR;
            }
        }

        //строки типов характеристик ОЗ
        public static string STR_OZTYPE(int number)
        {
            // Codes 0 to 4 give a text, with code 0 returning a literal equal to STR_OZTYPE_OFF;
            // any other value, including negatives, yields STR_ERR.
            switch (number)
            {
                case 0x00: return "Откл";
                case 0x01: return STR_OZTYPE_MTZ;
                case 0x02: return STR_OZTYPE_DF_FN;
                case 0x03: return STR_OZTYPE_DF_FF;
                case 0x04: return STR_OZTYPE_DF_FFN;
                default: return STR_ERR;
            }  
        }

        //строки форм характеристики срабатывания ОЗ
        public static string STR_OZCH(int number)
        {
            // Numbering starts at 1, so code 0 yields STR_ERR like any value outside 1 to 3; code
            // 1 returns a literal equal to STR_OZCH_circular.
            switch (number)
            {
                case 0x01: return "круговая";
                case 0x02: return STR_OZCH_elliptical;
                case 0x03: return STR_OZCH_polygonal;
                default: return STR_ERR;
            }
        }

        #endregion   функции вывода строкового представления

        /// <summary>
        /// Replaced as a whole by Load or initEntryMap and set to null by Dispose; every lookup
        /// method reads it directly.
        /// </summary>
        protected System.Data.DataTable tblMap; 
        

        #region    конструкторы (init)

        public map() { initEntryMap(); }
        public map(string fileName)
        {
            // When Load returns false the map still gets an empty table with the expected columns,
            // so lookups return nothing instead of failing on a null table.
            if (!Load(fileName)) initEntryMap();
        }

        /// <summary>
        /// These column names must match the names Load assigns, because the lookup methods and
        /// itemMap read columns by name.
        /// </summary>
        protected void initEntryMap()
        {
            this.tblMap = new System.Data.DataTable("tblMap");
            this.tblMap.Columns.Add("ID", typeof(string));
            this.tblMap.Columns.Add("Address", typeof(string));
            this.tblMap.Columns.Add("F", typeof(string));
            this.tblMap.Columns.Add("Name", typeof(string));
            this.tblMap.Columns.Add("L", typeof(string));
            this.tblMap.Columns.Add("IntPart", typeof(string));
            this.tblMap.Columns.Add("Fraction", typeof(string));
            this.tblMap.Columns.Add("Lower", typeof(string));
            this.tblMap.Columns.Add("Upper", typeof(string));
            this.tblMap.Columns.Add("Step", typeof(string));
            this.tblMap.Columns.Add("Format", typeof(string));
            this.tblMap.Columns.Add("Rem", typeof(string));
            // The primary key on ID is what Rows.Find uses in IndexOf, getAddress and getItem, and
            // it also rejects a second row with the same ID.
            this.tblMap.PrimaryKey = new System.Data.DataColumn[] { this.tblMap.Columns["ID"] };
            this.tblMap.AcceptChanges();
        }

        /// <summary>
        /// Column positions in the file map in order to ID, Address, F, Name, L, IntPart, Fraction,
        /// Lower, Upper, Step, Format and Rem. If the column count is not 12, it returns false and
        /// leaves the current table as it was.
        /// </summary>
        public bool Load(string fileName)
        {
            Ex.csvReader Reader = new Ex.csvReader(fileName);
            System.Data.DataTable tblInput = Reader.Read();
            if (tblInput.Columns.Count == 12)
            {
                tblMap = tblInput;
                tblMap.TableName = "tblMap";
                // The renaming relies on the reader naming its columns Column1 to Column12.
                tblMap.Columns["Column1"].ColumnName = "ID";
                tblMap.Columns["Column2"].ColumnName = "Address";
                tblMap.Columns["Column3"].ColumnName = "F";
                tblMap.Columns["Column4"].ColumnName = "Name";
                tblMap.Columns["Column5"].ColumnName = "L";
                tblMap.Columns["Column6"].ColumnName = "IntPart";
                tblMap.Columns["Column7"].ColumnName = "Fraction";
                tblMap.Columns["Column8"].ColumnName = "Lower";
                tblMap.Columns["Column9"].ColumnName = "Upper";
                tblMap.Columns["Column10"].ColumnName = "Step";
                tblMap.Columns["Column11"].ColumnName = "Format";
                tblMap.Columns["Column12"].ColumnName = "Rem";
                // Setting the key on loaded data throws if the file contains a repeated ID.
                tblMap.PrimaryKey = new System.Data.DataColumn[] { tblMap.Columns["ID"] };
                tblMap.AcceptChanges();
                return true;
            }
            else return false;
        }

        #endregion  конструкторы (init)


        /// <summary>
        /// Returns the live table rather than a copy, so edits made through it change what every
        /// lookup sees.
        /// </summary>
        public System.Data.DataTable GetMap()
        {
            return tblMap;
        }

        #region    выборка данных
        /// <summary>
        /// The array is passed by ref because Array.Resize replaces it with a new array one element
        /// longer; the new row goes into the last slot.
        /// </summary>
        protected void AddRow(ref System.Data.DataRow[] rows, System.Data.DataRow newRow)
        {
            int i = rows.Length;
            System.Array.Resize<System.Data.DataRow>(ref rows, i + 1);
            rows[i] = newRow;
        }      

        /// <summary>
        /// Find returns null for an unknown key, and IndexOf then gives -1; otherwise the result is
        /// the row's position in table order, usable with getItem(int).
        /// </summary>
        public int IndexOf(string key)
        {
            return this.tblMap.Rows.IndexOf(this.tblMap.Rows.Find(key));
        }

        public int Length()
        {
            return this.tblMap.Rows.Count;
        }

        /// <summary>
        /// Walks rows in table order, starts collecting at the row whose ID equals keyHome, and
        /// stops after the row whose ID equals keyEnd, both included. If keyHome is absent the
        /// result is empty; if keyEnd is absent or comes before keyHome, every row from keyHome to
        /// the end is returned. With IDs A, B, C, D, select("B", "C") gives B and C, and
        /// select("C", "A") gives C and D.
        /// </summary>
        public System.Data.DataRow[] select(string keyHome, string keyEnd)
        {
            System.Data.DataRow[] rows = new System.Data.DataRow[0];
            bool flag = false;
            foreach (System.Data.DataRow row in this.tblMap.Rows)
            {
                if (flag)
                {
                    AddRow(ref rows, row);
                    // keyEnd is checked only on rows after the starting row, so passing the same
                    // ID for both keys returns that row and every row after it.
                    if ((string)row["ID"] == keyEnd)
                    {
                        break;
                    }
                }
                else
                {
                    if ((string)row["ID"] == keyHome)
                    {
                        AddRow(ref rows, row);
                        flag = true;
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Returns rows whose ID starts with any mask, in table order. With several masks a row is
        /// added once for each mask it matches, so masks "A" and "AB" return row "AB1" twice. An
        /// empty mask matches every ID, and an empty mask array returns no rows.
        /// </summary>
        public System.Data.DataRow[] select(string[] masks)
        {
            System.Data.DataRow[] Rows = new System.Data.DataRow[0];
            System.Data.DataRow Row;
            if (masks.Length == 1)
            {
                foreach (object rowLoop in this.tblMap.Rows)
                {
                    Row = (System.Data.DataRow)rowLoop;
                    // The length check keeps Substring from throwing when the ID is shorter than
                    // the mask, e.g. ID "A" against mask "AB".
                    if (((string)Row["ID"]).Length >= masks[0].Length)
                        if (((string)Row["ID"]).Substring(0, masks[0].Length) == masks[0])
                            AddRow(ref Rows, Row);
                }
            }
            else
            {
                foreach (object rowLoop in this.tblMap.Rows)
                {
                    Row = (System.Data.DataRow)rowLoop;
                    foreach (string mask in masks)
                    {
                        if (((string)Row["ID"]).Length >= mask.Length)
                            if (((string)Row["ID"]).Substring(0, mask.Length) == mask)
                                AddRow(ref Rows, Row);
                    }
                }
            }
            return Rows;
        }

        /// <summary>
        /// With continuous set, returns only the first unbroken run of matching rows: collection
        /// stops at the first non-matching row after a match. With IDs A1, A2, B1, A3 and mask "A",
        /// the result is A1 and A2, while the non-continuous form also returns A3. Without
        /// continuous it delegates to select(masks).
        /// </summary>
        public System.Data.DataRow[] select(string[] masks, bool continuous)
        {
            if (continuous)
            {
                System.Data.DataRow[] Rows = new System.Data.DataRow[0];
                System.Data.DataRow Row;
                if (masks.Length == 1)
                {
                    foreach (object rowLoop in this.tblMap.Rows)
                    {
                        Row = (System.Data.DataRow)rowLoop;
                        if (((string)Row["ID"]).Length >= masks[0].Length)
                        {
                            if (((string)Row["ID"]).Substring(0, masks[0].Length) == masks[0])
                                AddRow(ref Rows, Row);
                            else if (Rows.Length > 0) return Rows;
                        }
                        else if (Rows.Length > 0) return Rows;
                    }
                }
                else
                {
                    foreach (object rowLoop in this.tblMap.Rows)
                    {
                        Row = (System.Data.DataRow)rowLoop;
                        bool matched = false;
                        foreach (string mask in masks)
                        {

                            if (((string)Row["ID"]).Length >= mask.Length)
                            {
                                if (((string)Row["ID"]).Substring(0, mask.Length) == mask)
                                    matched = true;
                            }
                        }
                        // The matched flag makes each row appear at most once here, unlike
                        // select(masks), which adds a row once per matching mask.
                        if (matched) AddRow(ref Rows, Row);
                        else if (Rows.Length > 0) return Rows;
                    }
                }
                return Rows;
            }
            else return select(masks);
        }

        /// <summary>
        /// Collects prefix matches in table order until count matches have been added. Each mask
        /// match counts, so a row matching two masks is added twice and counts twice. A count of
        /// zero or less still returns the first match, because the check runs after adding.
        /// </summary>
        public System.Data.DataRow[] select(string[] masks, int count)
        {
            System.Data.DataRow[] Rows = new System.Data.DataRow[0];
            int cnt = 0;
            foreach (System.Data.DataRow Row in this.tblMap.Rows)
            {
                foreach (string mask in masks)
                {
                    if (((string)Row["ID"]).Length >= mask.Length)
                        if (((string)Row["ID"]).Substring(0, mask.Length) == mask)
                        {
                            AddRow(ref Rows, Row);
                            cnt++;
                            if (cnt >= count) return Rows;
                        }
                }
            }
            return Rows;
        }

        /// <summary>
        /// Returns the first row in table order whose ID starts with mask, or null when none does.
        /// </summary>
        public System.Data.DataRow first(string mask)
        {
            System.Data.DataRow first = null;
            int size = mask.Length;
            foreach (System.Data.DataRow Row in this.tblMap.Rows)
            {
                if (((string)Row["ID"]).Length >= size)
                    if (((string)Row["ID"]).Substring(0, size) == mask)
                    {
                        first = Row;
                        break;
                    }
            }
            return first;
        }

        /// <summary>
        /// Scans the whole table and keeps the latest match, so it returns the last prefix match in
        /// table order, or null.
        /// </summary>
        public System.Data.DataRow last(string mask)
        {
            System.Data.DataRow last = null;
            int size = mask.Length;
            foreach (System.Data.DataRow Row in this.tblMap.Rows)
            {
                if (((string)Row["ID"]).Length >= size)
                    if (((string)Row["ID"]).Substring(0, size) == mask)
                        last = Row;
            }
            return last;
        }

        /// <summary>
        /// Returns the count-th prefix match, or the last match when there are fewer than count.
        /// With matches A1, A2, A3, count 2 gives A2 and count 5 gives A3; a count of 1 or less
        /// gives A1.
        /// </summary>
        public System.Data.DataRow last(string mask, int count)
        {
            System.Data.DataRow last = null;
            int size = mask.Length;
            int cnt = 0;
            foreach (System.Data.DataRow Row in this.tblMap.Rows)
            {
                if (((string)Row["ID"]).Length >= size)
                    if (((string)Row["ID"]).Substring(0, size) == mask)
                    {
                        cnt++;
                        last = Row;
                        if (cnt >= count) return last;
                    }
            }
            return last;
        }

        #endregion

        /// <summary>
        /// The Address column holds hexadecimal text, so "1A" yields 26. Returns false for an
        /// unknown ID, leaving address unchanged. It also returns false for text that is not hex,
        /// in which case TryParse sets address to 0.
        /// </summary>
        public bool getAddress(string id, ref ushort address)
        {
            System.Data.DataRow row = tblMap.Rows.Find(id);
            if (row == null) return false;
            else return ushort.TryParse(row["Address"].ToString(), System.Globalization.NumberStyles.HexNumber, null, out address);
        }

        /// <summary>
        /// A missing match gives a null row, which itemMap turns into a default item with an empty
        /// ID rather than throwing.
        /// </summary>
        public ItemMap getFirstItem(string mask)
        {
            return new itemMap(first(mask));
        }

        public ItemMap getLastItem(string mask)
        {
            return new itemMap(last(mask));
        }
        
        public ItemMap getLastItem(string mask, int count)
        {
            return new itemMap(last(mask, count));
        }

        public ItemMap getItem(string id)
        {
            // An unknown ID gives a default item whose ID is empty; testROMRow treats that as a
            // parameter absent from the map.
            return new itemMap(tblMap.Rows.Find(id));
        }

        /// <summary>
        /// Unlike the other getters, an index outside 0 to Length()-1 throws instead of returning a
        /// default item.
        /// </summary>
        public ItemMap getItem(int index)
        {
            return new itemMap(tblMap.Rows[index]);
        }

        protected ItemMap[] toItemMap(System.Data.DataRow[] rows)
        {
            ItemMap[] items = new ItemMap[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                items[i] = new itemMap(rows[i]);
            }
            return items;
        }

        /// <summary>
        /// where is a DataTable.Select filter expression; since every column is text, comparisons
        /// such as "L = '2'" compare strings, not numbers.
        /// </summary>
        public ItemMap[] getItems(string where)
        {
            return toItemMap(tblMap.Select(where));
        }

        public ItemMap[] getItems(string[] masks)
        {
            return toItemMap(select(masks));
        }
        
        public ItemMap[] getItems(string[] masks, bool continuous)
        {
            return toItemMap(select(masks, continuous));
        }

        /// <summary>
        /// Accepts a ROM row only when the map has its ID and the map's L value equals the row's
        /// data length; otherwise it sets msgErr and returns false. An L that does not parse reads
        /// as 0.
        /// </summary>
        public bool testROMRow(MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow row, ItemMap item, ref string msgErr)
        {
            // An empty ID is how itemMap marks a row that was not found or could not be parsed.
            if (item.ID == "")
            {
                msgErr = "Параметр: «" + row.ID + "» отсутствует в карте памяти.";
                return false;
            }
            else
                if (item.Length != row.data.Length)
                {
                    msgErr = "Длина данных, параметр «" + row.ID + "», не соответствует длине указанной в карте памяти.";
                    return false;
                }
                else return true;
        }

        public bool dataTableToArrys(MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMDataTable tbl, ref IDataBlock[] dataBlocs, ref string msgErr)
        {
            return dataTableToArrys((MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow[])tbl.Select(), ref dataBlocs, ref msgErr);
        }

        /// <summary>
        /// Validates every row against the map, copies the rows with their map addresses into a
        /// temporary table, sorts them by address and merges neighbours into blocks. Returns false
        /// with msgErr set on empty input or at the first invalid row; in those cases dataBlocs is
        /// left as it was.
        /// </summary>
        public bool dataTableToArrys(MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow[] Rows,
            ref IDataBlock[] dataBlocs, ref string msgErr)
        {
            if (Rows.Length == 0)
            {
                msgErr = "Отсутствуют данные для записи.";
                return false;
            }

            dsTemp.tblFROMDataTable tbl = new MONITOR_PRIROVIA_DZ.Devices.dsTemp.tblFROMDataTable();
            ItemMap item;
            MONITOR_PRIROVIA_DZ.Devices.dsTemp.tblFROMRow newRow;
            
            
            foreach (MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow Row in Rows)
            {
                item = getItem(Row.ID);
                // Stops at the first failing row, so no blocks are built from a partly valid set.
                if (!testROMRow(Row, item, ref msgErr)) return false;

                newRow = (MONITOR_PRIROVIA_DZ.Devices.dsTemp.tblFROMRow)tbl.NewRow();
                newRow.Address = item.Address;     
                newRow.data = Row.data;           
                newRow.ID = Row.ID;
                tbl.Rows.Add(newRow);
            }
            tbl.AcceptChanges();
            // Sorting by Address is what lets the loop below merge only neighbours; Select with an
            // empty filter returns all rows.
            MONITOR_PRIROVIA_DZ.Devices.dsTemp.tblFROMRow[] rows = (MONITOR_PRIROVIA_DZ.Devices.dsTemp.tblFROMRow[])tbl.Select("", "Address");
            dataBlocs = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            // rows is not empty here, because the empty-input case returned earlier and every row
            // was added.
            MONITOR_PRIROVIA_DZ.Devices.dsTemp.tblFROMRow tmpRow = rows[0];

            uint baseAddress = tmpRow.Address;
            byte[] data = new byte[tmpRow.data.Length];
            System.Array.Copy(tmpRow.data, data, tmpRow.data.Length);
            int i;
            for (int row = 1; row < rows.Length; row++)
            {
                tmpRow = rows[row];
                item = getItem(tmpRow.ID);
                // A row joins the current block only when its address equals the block's end (base
                // address plus bytes so far) and the block would stay within 128 bytes. For
                // example, a block at 0x10 holding 4 bytes accepts a 2-byte item at 0x14 and
                // becomes 6 bytes long. An item at 0x20, or one that would push the length past
                // 128, closes the block and starts a new one at its own address.
                if ((data.Length + (int)baseAddress == (int)item.Address) && ((data.Length + item.Length) <= 128))
                {
                    i = data.Length; System.Array.Resize<byte>(ref data, i + item.Length);
                    // Copying item.Length bytes works because testROMRow has checked that it
                    // equals the row's data length.
                    System.Array.Copy(tmpRow.data, 0, data, i, item.Length);
                }
                else
                {
                    i = dataBlocs.Length; System.Array.Resize<IDataBlock>(ref dataBlocs, i + 1);
                    // The block gets its own copy of the buffer before data is replaced for the
                    // next block.
                    dataBlocs[i] = new DataBlock(baseAddress, (byte[])data.Clone());
                    baseAddress = item.Address;
                    data = new byte[item.Length];
                    System.Array.Copy(tmpRow.data, data, item.Length);
                }
            }                     
            // The last open block is stored only here, so a successful call always yields at least
            // one block.
            i = dataBlocs.Length; System.Array.Resize<IDataBlock>(ref dataBlocs, i + 1);
            dataBlocs[i] = new DataBlock(baseAddress, (byte[])data.Clone());
            return true;
        }

        /// <summary>
        /// Leaves tblMap null, so the lookup methods must not be called after disposal.
        /// </summary>
        public void Dispose()
        {
            tblMap.Clear();            
            tblMap = null;
        }

        #region    классы

        /// <summary>
        /// Parse helpers that return a fallback value instead of throwing when a cell is not a
        /// number.
        /// </summary>
        public class conwertRow
        {
                    
            /// <summary>
            /// Returns the cell value only when it parses to 0 through 7; "3" gives 3, while "8",
            /// "-1" or empty text give -1.
            /// </summary>
            public int toNumberBit(System.Data.DataRow row, string ColumnName)
            {
                int res = 0;
                if (int.TryParse(row[ColumnName].ToString(), System.Globalization.NumberStyles.Integer, null, out res))
                    if (res > -1 & res < 8) return res;
                return -1;
            }

            /// <summary>
            /// Returns 0 for text that does not parse, so an empty L or IntPart cell becomes 0, not
            /// the -1 used for a missing row.
            /// </summary>
            public int toInt(System.Data.DataRow row, string ColumnName,
                System.Globalization.NumberStyles numberStyles = System.Globalization.NumberStyles.Integer)
            {
                int res = 0;
                if (int.TryParse(row[ColumnName].ToString(), numberStyles, null, out res)) return res;
                return 0;
            }

            /// <summary>
            /// Parsing uses the current culture, so whether a cell like "0,5" reads as one half
            /// depends on that culture's decimal separator; unparseable text gives 0.
            /// </summary>
            public decimal toDecimal(System.Data.DataRow row, string ColumnName)
            {
                decimal resol = 0;
                if (decimal.TryParse(row[ColumnName].ToString(), out resol)) return resol;
                return new decimal(0);

            }
        }

        /// <summary>
        /// Класс содержит описание одного параметра
        /// </summary>
        protected class itemMap : conwertRow, ItemMap
        {

            private string _ID;
            private uint _Address;
            private int _Length;
            private int _IntPart;
            private int _Fraction;
            private decimal _Lower;
            private decimal _Upper;
            private decimal _Step;
            private string _Format;
            private string _Rem;
            private string _Text;
            private int _numberBit;
            private int _RoundDecimals;


            /// <summary>
            /// Defaults that mark a missing or unreadable parameter: an empty ID, -1 for Length,
            /// IntPart, Fraction and numberBit, and Text "Null".
            /// </summary>
            protected void init()
            {
                this.ID = "";
                this.Address = 0x00;
                this.Length = -1;
                this.IntPart = -1;
                this.Fraction = -1;
                this.Lower = new decimal(0);
                this.Upper = new decimal(0);
                this.Step = new decimal(0);
                this.Format = "";
                this.Rem = "";
                this.Text = "Null";
                this.numberBit = -1;
                this.RoundDecimals = 0;
            }

            /// <summary>
            /// A null row gives the defaults. Any exception while reading the row also gives the
            /// defaults, for example a non-hex Address that makes uint.Parse throw. In that case
            /// Text is set to the exception message so the cause can be shown.
            /// </summary>
            public itemMap(System.Data.DataRow row)
            {
                try
                {
                    if (row == null)
                    {
                        init();
                    }
                    else
                    {
                        this.ID = (string)row["ID"];
                        this.Address = uint.Parse((string)row["Address"], System.Globalization.NumberStyles.HexNumber);
                        this.Length = toInt(row, "L", System.Globalization.NumberStyles.Integer);
                        this.IntPart = toInt(row, "IntPart", System.Globalization.NumberStyles.Integer);
                        this.Fraction = toInt(row, "Fraction", System.Globalization.NumberStyles.Integer);
                        this.Lower = toDecimal(row, "Lower");
                        this.Upper = toDecimal(row, "Upper");
                        this.Step = toDecimal(row, "Step");
                        this.Format = row["Format"].ToString();
                        this.Rem = row["Rem"].ToString();
                        this.Text = row["Name"].ToString();
                        this.numberBit = toNumberBit(row, "F");
                        this.RoundDecimals = 0;

                        // RoundDecimals is the larger count of digits after a comma in the Step
                        // and Lower texts, computed only when Fraction is positive. For example,
                        // Step "0,05" and Lower "0,1" give 2. Text using a dot, such as "0.05",
                        // splits into one part and adds nothing.
                        if (this.Fraction > 0)
                        {
                            string[] sSep;
                            string str = row["Step"].ToString();
                            sSep = str.Split(new char[] { ',' });
                            this.RoundDecimals = sSep.Length == 2 ? sSep[1].Length : 0;

                            str = row["Lower"].ToString();
                            sSep = str.Split(new char[] { ',' });
                            this.RoundDecimals = sSep.Length == 2 ? (RoundDecimals < sSep[1].Length ? sSep[1].Length : RoundDecimals) : RoundDecimals ;
                        }
                    }

                }
                catch (Exception src)
                {
                    init();
                    this.Text = src.Message;
                }
            }
           
            public string ID
            { get => _ID; protected set => _ID = value; }

            public uint Address
            { get => _Address; protected set => _Address = value; }

            public int Length
            { get => _Length; protected set => _Length = value; }

            public int IntPart
            { get => _IntPart; protected set => _IntPart = value; }

            public int Fraction
            { get => _Fraction; protected set => _Fraction = value; }

            public decimal Lower
            { get => _Lower; protected set => _Lower = value; }

            public decimal Upper
            { get => _Upper; protected set => _Upper = value; }

            public decimal Step
            { get => _Step; protected set => _Step = value; }

            public string Format
            { get => _Format; protected set => _Format = value; }

            public string Rem
            { get => _Rem; protected set => _Rem = value; }

            public string Text
            { get => _Text ; protected set => _Text = value; }

            public int numberBit
            { get => _numberBit; protected set => _numberBit = value; }

            public int RoundDecimals
            { get => _RoundDecimals; protected set => _RoundDecimals = value; }

            /// <summary>
            /// Accepts values from Lower to Upper inclusive. With a zero Step any value in range
            /// passes; otherwise the value must be Lower plus a whole number of steps. With Lower
            /// 1, Upper 2 and Step 0.25, 1.5 gives a = 2 and passes, while 1.6 gives 2.4 and fails.
            /// </summary>
            public bool InRange(decimal valeu)
            {
                if ((Lower <= valeu) && (valeu <= Upper))
                {
                    if (Step == 0) return true;
                    decimal a = (valeu - Lower) / Step;
                    return a == decimal.Ceiling(a);
                }
                return false;
            }
        }

        /// <summary>
        /// Read-only view returned by the map's getters; the implementing itemMap class is
        /// protected, so outside callers see only this interface.
        /// </summary>
        public interface ItemMap
        {
            string ID { get; }
            uint Address { get; }
            int Length { get; }
            int IntPart { get; }
            int Fraction { get; }
            decimal Lower { get; }
            decimal Upper { get; }
            decimal Step { get; }
            string Format { get; }
            string Rem { get; }
            string Text { get; }
            int numberBit { get; }
            int RoundDecimals { get; }
            bool InRange(decimal valeu);
        }

        /// <summary>
        /// Start address and bytes of one merged write block produced by dataTableToArrys.
        /// </summary>
        protected class DataBlock : IDataBlock
        {
            public DataBlock(uint address, byte[] data)
            {
                this.Address = address;
                this.Data = data;
            }

            private uint _Address;
            public uint Address
            { get => _Address; protected set => _Address = value; }

            private byte[] _Data;
            public byte[] Data
            { get => _Data; protected set => _Data = value; }

        }

        #endregion
    }
}
