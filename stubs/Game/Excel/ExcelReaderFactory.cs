// Stand-in for ExcelDataReader 2.x's API (namespace Excel) over the real ExcelDataReader 3.x package:
// CreateOpenXmlReader and AsDataSet, the calls ExcelParser makes. AsDataSet builds one DataTable per
// sheet (named after it), every row included (no header row), empty cells as DBNull.
using System;
using System.Data;
using System.IO;

namespace Excel
{
    public interface IExcelDataReader : IDisposable
    {
        DataSet AsDataSet();
        void Close();
    }

    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new Reader(ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }

        private class Reader : IExcelDataReader
        {
            private ExcelDataReader.IExcelDataReader m_Reader;

            public Reader(ExcelDataReader.IExcelDataReader reader) { m_Reader = reader; }

            public DataSet AsDataSet()
            {
                DataSet set = new DataSet();
                m_Reader.Reset();
                do
                {
                    DataTable table = new DataTable(m_Reader.Name);
                    while (m_Reader.Read())
                    {
                        while (table.Columns.Count < m_Reader.FieldCount)
                            table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                        object[] values = new object[table.Columns.Count];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = (i < m_Reader.FieldCount ? m_Reader.GetValue(i) : null) ?? DBNull.Value;
                        table.Rows.Add(values);
                    }
                    set.Tables.Add(table);
                } while (m_Reader.NextResult());
                return set;
            }

            public void Close() { m_Reader.Close(); }

            public void Dispose() { m_Reader.Dispose(); }
        }
    }
}
