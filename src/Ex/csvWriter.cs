using System;
using System.IO;
using System.Text;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    /// <summary>
    /// Записывает описатели поля в csv файл. Наследуется от StreamWriter
    /// </summary>
    public class csvWriter: StreamWriter
    {
        protected string _separatorColumn = ";";

        [System.Security.SecuritySafeCritical]
        public csvWriter(Stream stream): base(stream)
        {
            init();
        }

        [System.Security.SecuritySafeCritical]
        public csvWriter(string path): base(path)
        {
            init();
        }

        [System.Security.SecuritySafeCritical]
        public csvWriter(Stream stream, Encoding encoding): base(stream, encoding)
        {
            init();
        }

        [System.Security.SecuritySafeCritical]
        public csvWriter(string path, bool append): base(path, append)
        {
            init();
        }

        [System.Security.SecuritySafeCritical]
        public csvWriter(Stream stream, Encoding encoding, int bufferSize): base(stream, encoding, bufferSize)
        {
            init();
        }

        [System.Security.SecuritySafeCritical]
        public csvWriter(string path, bool append, Encoding encoding): base(path, append, encoding)
        {
            init();
        }

        [System.Security.SecuritySafeCritical]
        public csvWriter(string path, bool append, Encoding encoding, int bufferSize): base(path, append, encoding, bufferSize)
        {
            init();
        }

        protected void init()
        {
            columnsCount = 0;
            writeLines = 0;
            replaceChars = new char[0];
        }

        /// <summary>
        /// Разделитель полей. При установке меняется строка-разделитель.
        /// </summary>
        public char separatorColumn
        {
            get { return _separatorColumn[0]; }
            set { _separatorColumn = new String(value, 1); }
        }

        private int _columnsCount;
        /// <summary>
        /// Количество полей в таблице. При вставке строки, в исходный поток, в строке будет предварительно введено поля-разделители, в соответствии колонкам таблицы.
        /// </summary>
        public int columnsCount { get { return _columnsCount; } set { _columnsCount = value; } }

        private char[] _replaceChars;
        /// <summary>
        /// Массив символов замены, для перевода из входного формата в формат csv. Первая пара символов - (Исходный -> csv), вторая пара символов -(Исходный -> csv), и т.д.
        /// </summary>
        public char[] replaceChars { get { return _replaceChars; } set { _replaceChars = value; } }

        private int _writeLines;
        /// <summary>
        /// Возвращает количество вставленных строк
        /// </summary>
        public int writeLines { get { return _writeLines; } protected set { _writeLines = value; } }

        /// <summary>
        /// Возвращает значение поля(string) в формате csv
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual string toFildValue(string value)
        {
            for (int i = 0; i < replaceChars.Length / 2; i++)
                value = value.Replace(replaceChars[i * 2], replaceChars[i * 2 + 1]);
            if (value.IndexOfAny(new char[] { '"', ',', ';', '\r', '\n', separatorColumn }) > -1)
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            else
                return value;
        }
        /// <summary>
        /// Возвращает значение поля(double) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(double Value)
        {
            string s = Value.ToString();
            if(s.IndexOfAny(new char[]{separatorColumn}) > -1)
                return toFildValue(s);
            else
                return s;
        }
        /// <summary>
        /// Возвращает значение поля(float) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(float Value)
        {
            string s = Value.ToString();
            if(s.IndexOfAny(new char[]{separatorColumn}) > -1)
                return toFildValue(s);
            else
                return s;
        }
        /// <summary>
        /// Возвращает значение поля(decimal) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(decimal Value)
        {
            string s = Value.ToString();
            if (s.IndexOfAny(new char[] { separatorColumn }) > -1)
                return toFildValue(s);
            else
                return s;
        }
        /// <summary>
        /// Возвращает значение поля(byte) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(byte Value)
        {
            return Value.ToString();
        }
        /// <summary>
        /// Возвращает значение поля(int) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(int Value)
        {
            return Value.ToString();
        }
        /// <summary>
        /// Возвращает значение поля(uint) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(uint Value)
        {
            return Value.ToString();
        }
        /// <summary>
        /// Возвращает значение поля(object) в формате csv
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public virtual string toFildValue(object Value)
        {
            if (Value == null)
                return "";
            else if (Value == DBNull.Value)
                return "";
            else if (Value is String)
                return toFildValue((string)Value);
            else if (Value is double)
                return toFildValue((double)Value);
            else if (Value is float)
                return toFildValue((float)Value);
            else if (Value is decimal)
                return toFildValue((decimal)Value);
            else if (Value is byte)
                return toFildValue((byte)Value);
            else if (Value is int)
                return toFildValue((int)Value);
            else if (Value is uint)
                return toFildValue((uint)Value);
            return toFildValue((Value).ToString());
        }

        /// <summary>
        /// Вставляет строку из массива значений, используя toFildValue(object) функцию для перевода полей в формат csv.
        /// </summary>
        /// <param name="fildsRow">строка из массива значений</param>
        public void writeRow(object[] fildsRow)
        {
            string os = "";
            int i = 0;
            bool first = true;
            foreach (object o in fildsRow)
            {
                if (first) first = false;
                else
                    os = os + separatorColumn;
                os += toFildValue(o);
                i++;
            }
            if (columnsCount - i > 0)
                os += new string(separatorColumn, columnsCount - i);
            WriteLine(os);
            writeLines++;
        }

        /// <summary>
        /// Вставляет строку из DataRow, используя toFildValue(object) функцию для перевода полей в формат csv.
        /// </summary>
        /// <param name="row">DataRow</param>
        public void writeRow(System.Data.DataRow row)
        {
            writeRow(row.ItemArray);
        }

        /// <summary>
        /// Записывает таблицу DataTable. 
        /// Поля записываются, используя toFildValue(object) функцию для перевода полей в формат csv.
        /// </summary>
        /// <param name="tbl">DataTabel</param>
        /// <param name="withColumnNames">попадут ли имена полей в csv файл</param>
        public void writeTable(System.Data.DataTable tbl, bool withColumnNames = true)
        {
            if (withColumnNames)
            {
                object[] fildsRow = new object[tbl.Columns.Count];
                for (int i = 0; i < tbl.Columns.Count; i++)
                    fildsRow[i] = tbl.Columns[i].ColumnName;
                writeRow(fildsRow);
            }
            foreach (System.Data.DataRow row in tbl.Rows)
                writeRow(row);
        }

        /// <summary>
        /// Записывает таблицу DataGridView. 
        /// Поля записываются, используя toFildValue(object) функцию для перевода полей в формат csv.
        /// </summary>
        /// <param name="dataGridView">DataGridView</param>
        /// <param name="withColumnNames">попадут ли имена полей в csv файл</param>
        /// <param name="visibleColumns">Предварительно проверять свойство Visible для записываемых столбецов</param>
        public void writeTable(System.Windows.Forms.DataGridView dataGridView, bool withColumnNames = true, bool visibleColumns = true)
        {
            string[] fildsListString = new string[0];
            int[] fildsListIndex = new int[0];
            foreach (System.Windows.Forms.DataGridViewColumn col in dataGridView.Columns) {
                if (col.Visible || !visibleColumns) {
                    Array.Resize<string>(ref fildsListString, fildsListIndex.Length+1);
                    Array.Resize<int>(ref fildsListIndex, fildsListIndex.Length+1);
                    fildsListString[fildsListString.Length - 1] = col.Name;
                    fildsListIndex[fildsListIndex.Length - 1] = col.DisplayIndex;
                }
            }
            Array.Sort(fildsListIndex, fildsListString);
            object[] fildsRow = new object[fildsListString.Length];
            if (withColumnNames) {
                for (int i = 0; i < fildsListString.Length; i++) {
                    fildsRow[i] = dataGridView.Columns[fildsListString[i]].HeaderText;
                }
                writeRow(fildsRow);
            }
            foreach (System.Windows.Forms.DataGridViewRow row in dataGridView.Rows)
            {
                if (row.IsNewRow) continue;
                for (int i=0; i<fildsListString.Length; i++)
                {
                    fildsRow[i] = row.Cells[fildsListString[i]].Value;
                }
                writeRow(fildsRow);
            }
        }

    }
}
