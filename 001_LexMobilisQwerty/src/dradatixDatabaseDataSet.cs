/*
 * Typed in-memory tables for the case database. The set's constructor creates five tables, adds
 * them to Tables and keeps each one in a read-only property. TBRoleListDataTable is declared but
 * never added, so code that needs it creates its own. Every table derives from TypedDataTable,
 * which takes the table name, a factory for its row class and alternating column names and types.
 * DataTable builds each row through NewRowFromBuilder, so rows that an adapter's Fill adds come
 * out as that row class, and the indexer hands them back typed.
 */
using System;
using System.Collections;
using System.Data;

namespace dradatixDataBase
{
    /// <summary>
    /// Typed dataset of the case database (sbrDatabase.sdf). The table adapters in
    /// dradatixDatabaseDataSetTableAdapters fill its tables.
    /// </summary>
    public class dradatixDatabaseDataSet : DataSet
    {
        public dradatixDatabaseDataSet()
        {
            Tables.Add(TBLawSuitList = new TBLawSuitListDataTable());
            Tables.Add(ViewLawSuitList = new ViewLawSuitListDataTable());
            Tables.Add(TBNoteList = new TBNoteListDataTable());
            Tables.Add(TBRoleTypeList = new TBRoleTypeListDataTable());
            Tables.Add(ViewRoleList = new ViewRoleListDataTable());
        }

        public TBLawSuitListDataTable TBLawSuitList { get; private set; }

        public ViewLawSuitListDataTable ViewLawSuitList { get; private set; }

        public TBNoteListDataTable TBNoteList { get; private set; }

        public TBRoleTypeListDataTable TBRoleTypeList { get; private set; }

        public ViewRoleListDataTable ViewRoleList { get; private set; }

        /// <summary>
        /// A table whose rows are TRow: indexed and enumerated as typed rows.
        /// </summary>
        public abstract class TypedDataTable<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            /// <summary>
            /// Called by NewRowFromBuilder for each new row. Each concrete table passes a lambda
            /// that calls its row class's internal constructor.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> newRow;

            /// <param name="columns">Pairs of column name and type.</param>
            protected TypedDataTable(string name, Func<DataRowBuilder, TRow> newRow, params object[] columns) : base(name)
            {
                this.newRow = newRow;
                // The list is read two items at a time, name then type: ("IDNote", typeof(long),
                // "IDLawSuit", typeof(long)) gives two columns. A list of odd length makes
                // columns[i + 1] throw IndexOutOfRangeException, and an item of the wrong type
                // fails its cast.
                for (int i = 0; i < columns.Length; i += 2)
                {
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }

            public TRow this[int index]
            {
                // The cast holds because NewRowFromBuilder made every row a TRow. An index outside
                // Rows throws.
                get { return (TRow)Rows[index]; }
            }

            public IEnumerator GetEnumerator()
            {
                // Yields rows as object, so callers cast them, as the tests do with
                // Cast<ViewLawSuitListRow>().
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// Tells DataTable which row class its rows are.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }
        }

        public class TBLawSuitListDataTable : TypedDataTable<TBLawSuitListRow>
        {
            public TBLawSuitListDataTable() : base("TBLawSuitList", b => new TBLawSuitListRow(b),
                "IDLawSuit", typeof(long), "lsNumber", typeof(string), "lsTitle", typeof(string),
                "lsLocation", typeof(string), "lsSumary", typeof(string)) { }
        }

        public class TBLawSuitListRow : DataRow
        {
            internal TBLawSuitListRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The cast throws InvalidCastException when the column holds DBNull. The string
            /// properties below use "as" and give null for DBNull instead.
            /// </summary>
            public long IDLawSuit { get { return (long)this["IDLawSuit"]; } }

            public string lsNumber { get { return this["lsNumber"] as string; } }

            public string lsTitle { get { return this["lsTitle"] as string; } }

            public string lsLocation { get { return this["lsLocation"] as string; } }

            public string lsSumary { get { return this["lsSumary"] as string; } }
        }

        public class ViewLawSuitListDataTable : TypedDataTable<ViewLawSuitListRow>
        {
            /// <summary>
            /// Has the first three columns of TBLawSuitList, without location and summary. Its row
            /// class exposes only IDLawSuit, so number and title are read through the row indexer.
            /// </summary>
            public ViewLawSuitListDataTable() : base("ViewLawSuitList", b => new ViewLawSuitListRow(b),
                "IDLawSuit", typeof(long), "lsNumber", typeof(string), "lsTitle", typeof(string)) { }
        }

        public class ViewLawSuitListRow : DataRow
        {
            internal ViewLawSuitListRow(DataRowBuilder builder) : base(builder) { }

            public long IDLawSuit { get { return (long)this["IDLawSuit"]; } }
        }

        public class TBNoteListDataTable : TypedDataTable<TBNoteListRow>
        {
            public TBNoteListDataTable() : base("TBNoteList", b => new TBNoteListRow(b),
                "IDNote", typeof(long), "IDLawSuit", typeof(long), "nNote", typeof(string), "nDate", typeof(DateTime)) { }
        }

        public class TBNoteListRow : DataRow
        {
            internal TBNoteListRow(DataRowBuilder builder) : base(builder) { }

            public long IDNote { get { return (long)this["IDNote"]; } }

            public string nNote { get { return this["nNote"] as string; } }
        }

        public class TBRoleTypeListDataTable : TypedDataTable<TBRoleTypeListRow>
        {
            public TBRoleTypeListDataTable() : base("TBRoleTypeList", b => new TBRoleTypeListRow(b),
                "IDRoleType", typeof(long), "rtRole", typeof(string)) { }
        }

        /// <summary>
        /// Has no typed properties; IDRoleType and rtRole are read through the row indexer.
        /// </summary>
        public class TBRoleTypeListRow : DataRow
        {
            internal TBRoleTypeListRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Not added to the dataset. TBRoleListTableAdapter.GetOutlookContactsByRoleType builds a
        /// fresh instance on each call.
        /// </summary>
        public class TBRoleListDataTable : TypedDataTable<TBRoleListRow>
        {
            public TBRoleListDataTable() : base("TBRoleList", b => new TBRoleListRow(b),
                "IDRole", typeof(long), "IDOutlookContact", typeof(long), "IDLawSuit", typeof(long), "IDRoleType", typeof(long)) { }
        }

        public class TBRoleListRow : DataRow
        {
            internal TBRoleListRow(DataRowBuilder builder) : base(builder) { }
        }

        public class ViewRoleListDataTable : TypedDataTable<ViewRoleListRow>
        {
            public ViewRoleListDataTable() : base("ViewRoleList", b => new ViewRoleListRow(b),
                "IDOutlookContact", typeof(long), "rtRole", typeof(string)) { }
        }

        public class ViewRoleListRow : DataRow
        {
            internal ViewRoleListRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
