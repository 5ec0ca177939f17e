using System;
using System.Data;

namespace ExamEngine.CALDENIA
{
    /// <summary>
    /// A table of the typed data sets ExamEngine and UserResults. Each column is named in order:
    /// "@name" is read from an attribute, "#name" is a hidden whole-number key that a nested
    /// relation fills, any other name is an element. Select results are arrays of TRow.
    /// </summary>
    public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        private readonly Func<DataRowBuilder, TRow> _NewRow;

        public TypedTable(string _TableName, Func<DataRowBuilder, TRow> _RowMaker, params string[] _Columns)
        {
            TableName = _TableName;
            _NewRow = _RowMaker;
            foreach (string _Column in _Columns)
            {
                DataColumn _DataColumn = Columns.Add(_Column.TrimStart('@', '#'), _Column.StartsWith("#") ? typeof(int) : typeof(string));
                if (_Column.StartsWith("@"))
                    _DataColumn.ColumnMapping = MappingType.Attribute;
                else if (_Column.StartsWith("#"))
                    _DataColumn.ColumnMapping = MappingType.Hidden;
            }
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        /// <summary>
        /// Nests this table in _Parent over the hidden key "_Parent_Id", which the parent numbers
        /// itself from 0.
        /// </summary>
        public void NestIn(DataTable _Parent)
        {
            DataColumn _Key = _Parent.Columns[_Parent.TableName + "_Id"];
            _Key.AutoIncrement = true;
            DataSet.Relations.Add(new DataRelation(_Parent.TableName + "_" + TableName, _Key, Columns[_Key.ColumnName]) { Nested = true });
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return _NewRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }
    }
}
