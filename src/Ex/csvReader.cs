/*
 * Parses a UTF-8 text file of semicolon-separated fields into a DataTable of string columns, using
 * one pass over the characters as a small state machine. Quoted fields may hold separators, line
 * breaks and doubled quotes, and blank lines are skipped. Rows shorter than the widest row are
 * padded with empty strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    /// <summary>
    /// Читает таблицу из csv файла (UTF-8, разделитель ";", без строки заголовков), записанного в формате csvWriter
    /// </summary>
    public class csvReader
    {
        protected char _separatorColumn = ';';

        private string _fileName;

        public csvReader(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Возвращает таблицу строковых полей Column1..ColumnN (N - наибольшее число полей в строке); пустое поле - ""
        /// </summary>
        public DataTable Read()
        {
            string text = File.ReadAllText(_fileName, Encoding.UTF8);
            List<string[]> rows = new List<string[]>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;     // внутри поля в кавычках
            bool wasQuoted = false;  // текущее поле начиналось с кавычки
            bool emptyLine = true;
            int columns = 0;

            // The loop runs one step past the end, and that step is read as '\n', so the last row
            // is still stored when the file has no final line break.
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : '\n';
                if (quoted)
                {
                    // A quote left open at the end of the text is closed here, so the pending
                    // field still becomes part of the last row.
                    if (i == text.Length)
                        quoted = false;
                    else if (c != '"')
                    {
                        field.Append(c);
                        continue;
                    }
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                    {
                        // Inside quotes, a doubled quote adds one literal quote, and i++ skips the
                        // second quote.
                        field.Append('"');
                        i++;
                        continue;
                    }
                    else
                    {
                        // A single quote ends the quoted part. Any characters after it, up to the
                        // separator, go into the same field: "ab"c gives abc.
                        quoted = false;
                        continue;
                    }
                }
                if (c == '\r' || c == '\n')
                {
                    // CRLF counts as one line break.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    // A line with no characters adds no row, but a line holding only ";" adds two
                    // empty fields.
                    if (!emptyLine)
                    {
                        fields.Add(field.ToString());
                        rows.Add(fields.ToArray());
                        if (fields.Count > columns) columns = fields.Count;
                    }
                    fields.Clear();
                    field.Clear();
                    wasQuoted = false;
                    emptyLine = true;
                    continue;
                }
                emptyLine = false;
                if (c == _separatorColumn)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                    wasQuoted = false;
                }
                else if (c == '"' && field.Length == 0 && !wasQuoted)
                {
                    // A quote starts quoting only at the start of a field that has not been quoted
                    // yet. After an empty quoted field "", a further quote is kept as text.
                    quoted = true;
                    wasQuoted = true;
                }
                else
                    field.Append(c);
            }

            DataTable tbl = new DataTable();
            // An empty file gives a table with no columns and no rows.
            for (int col = 1; col <= columns; col++)
                tbl.Columns.Add("Column" + col.ToString(), typeof(string));
            foreach (string[] row in rows)
            {
                object[] values = new object[columns];
                for (int col = 0; col < columns; col++)
                    values[col] = col < row.Length ? row[col] : "";
                tbl.Rows.Add(values);
            }
            return tbl;
        }
    }
}
