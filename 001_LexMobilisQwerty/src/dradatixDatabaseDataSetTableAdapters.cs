/*
 * Reads and writes the case database through fixed SQL statements, one adapter class per table or
 * view. Each adapter calls a helper of TableAdapterBase. Every helper gets a new connection from
 * dradatixDataBaseManager.Open, binds its arguments by position and disposes the command and
 * connection afterwards. Fill loads rows into a typed table and FillContaining filters those rows
 * in memory. Scalar returns one value with DBNull turned into null, and Execute returns the number
 * of affected rows. ExecuteInsert also records the new row id in the adapter object, so
 * LastIdentity must be read from the same instance that inserted.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace dradatixDataBase.dradatixDatabaseDataSetTableAdapters
{
    /// <summary>
    /// Runs the adapters' queries on the case database; the values are passed as @p0, @p1, ...
    /// Each call opens its own connection, so a restored database file is read at the next call.
    /// </summary>
    public abstract class TableAdapterBase
    {
        /// <summary>
        /// Set only by ExecuteInsert and kept per adapter instance. It stays 0 until that instance
        /// inserts.
        /// </summary>
        private long lastIdentity;

        /// <summary>
        /// False by default, so Fill appends to rows already in the table. The typed tables define
        /// no primary key, so filling twice duplicates rows.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>The id that this adapter's last Insert made.</summary>
        public long LastIdentity()
        {
            return lastIdentity;
        }

        protected int Fill(DataTable table, string sql, params object[] values)
        {
            // A grid bound to a table without a new-row line keeps that line while rows come in:
            // Mono's DataGrid fails when the first row reaches a grid that has none.
            bool allowNew = table.DefaultView.AllowNew;
            // The finally block restores the previous setting, so the view is back as it was even
            // when the query throws.
            table.DefaultView.AllowNew = true;
            try
            {
                if (ClearBeforeFill)
                    table.Clear();
                using (SqliteConnection connection = dradatixDataBaseManager.Open())
                using (SqliteCommand command = Command(connection, sql, values))
                {
                    // The adapter matches result columns to the table's columns by name and
                    // returns the number of rows it loaded.
                    return new SqliteDataAdapter(command).Fill(table);
                }
            }
            finally
            {
                table.DefaultView.AllowNew = allowNew;
            }
        }

        /// <summary>Fills the table, then keeps the rows whose number or title contains text, ignoring case.</summary>
        protected int FillContaining(DataTable table, string text, string sql, params object[] values)
        {
            Fill(table, sql, values);
            // Walks from the last row down so that RemoveAt does not shift rows that are not yet
            // checked.
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                // A row is dropped only when neither column contains the text, and a DBNull in
                // both drops it. The table must have lsNumber and lsTitle columns, which only the
                // ViewLawSuitList queries give.
                if (!Contains(table.Rows[i]["lsNumber"], text) && !Contains(table.Rows[i]["lsTitle"], text))
                    table.Rows.RemoveAt(i);
            }
            // Counts every row left in the table, including rows kept from earlier fills when
            // ClearBeforeFill is false.
            return table.Rows.Count;
        }

        private static bool Contains(object value, string text)
        {
            // An empty text matches every string, since IndexOf returns 0 for it. A null text
            // throws ArgumentNullException once a string value is met. Example: "ação beta"
            // matches "AÇÃO Beta", because the case-insensitive comparison also folds accented
            // letters.
            return value is string && ((string)value).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        protected object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = dradatixDataBaseManager.Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                object value = command.ExecuteScalar();
                // ExecuteScalar gives null when the query returns no row and DBNull for a NULL
                // value. Both reach callers as null, so the role lookups can return an empty
                // long?.
                return value == DBNull.Value ? null : value;
            }
        }

        protected int Execute(string sql, params object[] values)
        {
            using (SqliteConnection connection = dradatixDataBaseManager.Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs an INSERT and keeps the id it made for LastIdentity.</summary>
        protected int ExecuteInsert(string sql, params object[] values)
        {
            using (SqliteConnection connection = dradatixDataBaseManager.Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                int count = command.ExecuteNonQuery();
                command.CommandText = "SELECT last_insert_rowid()";
                // last_insert_rowid() is kept per connection, so it must run on the same
                // connection right after the INSERT. SQLite returns it as a 64-bit integer, hence
                // the cast to long.
                lastIdentity = (long)command.ExecuteScalar();
                return count;
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // Parameter names follow argument order, so values must be passed in the order of
                // @p0, @p1, ... in the SQL.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }
    }

    public class TBLawSuitListTableAdapter : TableAdapterBase
    {
        public int FillById(dradatixDatabaseDataSet.TBLawSuitListDataTable table, long id)
        {
            // Returns 0 when no case has the id.
            return Fill(table, "SELECT IDLawSuit, lsNumber, lsTitle, lsLocation, lsSumary FROM TBLawSuitList WHERE IDLawSuit = @p0", id);
        }

        public int Insert(string number, string title, string location, string sumary)
        {
            // The new case's id is read afterwards through LastIdentity on this same adapter.
            return ExecuteInsert("INSERT INTO TBLawSuitList (lsNumber, lsTitle, lsLocation, lsSumary) VALUES (@p0, @p1, @p2, @p3)",
                number, title, location, sumary);
        }

        public int LawSuitUpdate(string number, string title, string location, string sumary, long id)
        {
            return Execute("UPDATE TBLawSuitList SET lsNumber = @p0, lsTitle = @p1, lsLocation = @p2, lsSumary = @p3 WHERE IDLawSuit = @p4",
                number, title, location, sumary, id);
        }

        public int Delete(long id)
        {
            return Execute("DELETE FROM TBLawSuitList WHERE IDLawSuit = @p0", id);
        }
    }

    public class ViewLawSuitListTableAdapter : TableAdapterBase
    {
        private const string All = "SELECT IDLawSuit, lsNumber, lsTitle FROM ViewLawSuitList";

        private const string OfClient = "SELECT IDLawSuit, lsNumber, lsTitle FROM ViewLawSuitList WHERE IDLawSuit IN " +
            "(SELECT IDLawSuit FROM TBRoleList WHERE IDOutlookContact = @p0 AND IDRoleType = 1)";

        public int Fill(dradatixDatabaseDataSet.ViewLawSuitListDataTable table)
        {
            return Fill(table, All);
        }

        /// <summary>The cases in which the contact is client (role type 1).</summary>
        public int FillByOutlookClientID(dradatixDatabaseDataSet.ViewLawSuitListDataTable table, long contactId)
        {
            return Fill(table, OfClient, contactId);
        }

        public int SearchGeneralLawSuit(dradatixDatabaseDataSet.ViewLawSuitListDataTable table, string text)
        {
            // Reads the whole view and then filters it in memory, so every search costs a full
            // read.
            return FillContaining(table, text, All);
        }

        public int SearchClientLawSuit(dradatixDatabaseDataSet.ViewLawSuitListDataTable table, long contactId, string text)
        {
            return FillContaining(table, text, OfClient, contactId);
        }
    }

    public class TBNoteListTableAdapter : TableAdapterBase
    {
        public int FillByIDLawSuit(dradatixDatabaseDataSet.TBNoteListDataTable table, long caseId)
        {
            return Fill(table, "SELECT IDNote, IDLawSuit, nNote, nDate FROM TBNoteList WHERE IDLawSuit = @p0", caseId);
        }

        /// <summary>Adds a note to the case, dated now.</summary>
        public int Insert(long caseId, string text)
        {
            // Takes the local time at the moment of the call.
            return ExecuteInsert("INSERT INTO TBNoteList (IDLawSuit, nNote, nDate) VALUES (@p0, @p1, @p2)", caseId, text, DateTime.Now);
        }

        public int Update(string text, long noteId)
        {
            return Execute("UPDATE TBNoteList SET nNote = @p0 WHERE IDNote = @p1", text, noteId);
        }

        public int Delete(long noteId)
        {
            return Execute("DELETE FROM TBNoteList WHERE IDNote = @p0", noteId);
        }

        public int DeleteBlankNotes()
        {
            // Removes blank notes from every case, not only from one.
            return Execute("DELETE FROM TBNoteList WHERE nNote IS NULL OR nNote = ''");
        }

        public int CopyNotesByIDLawSuit(long newCaseId, long sourceCaseId)
        {
            // The copies keep the source notes' text and dates; only the case id changes.
            return Execute("INSERT INTO TBNoteList (IDLawSuit, nNote, nDate) SELECT @p0, nNote, nDate FROM TBNoteList WHERE IDLawSuit = @p1",
                newCaseId, sourceCaseId);
        }

        public int DeleteNotesByIDLawSuit(long caseId)
        {
            return Execute("DELETE FROM TBNoteList WHERE IDLawSuit = @p0", caseId);
        }
    }

    public class TBRoleListTableAdapter : TableAdapterBase
    {
        /// <summary>The rows that link a contact with the role type.</summary>
        public dradatixDatabaseDataSet.TBRoleListDataTable GetOutlookContactsByRoleType(long roleType)
        {
            dradatixDatabaseDataSet.TBRoleListDataTable table = new dradatixDatabaseDataSet.TBRoleListDataTable();
            Fill(table, "SELECT IDRole, IDOutlookContact, IDLawSuit, IDRoleType FROM TBRoleList WHERE IDRoleType = @p0", roleType);
            return table;
        }

        /// <summary>How many rows link the contact with the case.</summary>
        public int ExistContactInLawsuit(long contactId, long caseId)
        {
            // COUNT(*) comes back as a 64-bit integer, and Convert.ToInt32 narrows it for the int
            // result.
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TBRoleList WHERE IDOutlookContact = @p0 AND IDLawSuit = @p1", contactId, caseId));
        }

        public int Insert(long contactId, long caseId, long roleTypeId)
        {
            // Runs through Execute rather than ExecuteInsert, so LastIdentity does not change
            // here.
            return Execute("INSERT INTO TBRoleList (IDOutlookContact, IDLawSuit, IDRoleType) VALUES (@p0, @p1, @p2)",
                contactId, caseId, roleTypeId);
        }

        public int Update(long contactId, long caseId, long roleTypeId, long roleId)
        {
            return Execute("UPDATE TBRoleList SET IDOutlookContact = @p0, IDLawSuit = @p1, IDRoleType = @p2 WHERE IDRole = @p3",
                contactId, caseId, roleTypeId, roleId);
        }

        public long? GetRoleIDByOutlookContact(long contactId, long caseId)
        {
            // The boxed long unboxes to long?. When more than one row links the contact to the
            // case, ExecuteScalar gives the value of the first.
            return (long?)Scalar("SELECT IDRole FROM TBRoleList WHERE IDOutlookContact = @p0 AND IDLawSuit = @p1", contactId, caseId);
        }

        public long? GetRoleTypeIDByOutlookContact(long contactId, long caseId)
        {
            return (long?)Scalar("SELECT IDRoleType FROM TBRoleList WHERE IDOutlookContact = @p0 AND IDLawSuit = @p1", contactId, caseId);
        }

        public int CopyRolesByIDLawSuit(long newCaseId, long sourceCaseId)
        {
            // Each party keeps its contact and role type and is linked to the new case.
            return Execute("INSERT INTO TBRoleList (IDOutlookContact, IDLawSuit, IDRoleType) SELECT IDOutlookContact, @p0, IDRoleType FROM TBRoleList WHERE IDLawSuit = @p1",
                newCaseId, sourceCaseId);
        }

        public int DeleteRolesByLawSuitID(long caseId)
        {
            return Execute("DELETE FROM TBRoleList WHERE IDLawSuit = @p0", caseId);
        }
    }

    public class TBRoleTypeListTableAdapter : TableAdapterBase
    {
        public int Fill(dradatixDatabaseDataSet.TBRoleTypeListDataTable table)
        {
            return Fill(table, "SELECT IDRoleType, rtRole FROM TBRoleTypeList");
        }
    }

    public class ViewRoleListTableAdapter : TableAdapterBase
    {
        /// <summary>Contact id and role name of each party of the case.</summary>
        public int GetRoleListFromLawsuit(dradatixDatabaseDataSet.ViewRoleListDataTable table, long caseId)
        {
            return Fill(table, "SELECT IDOutlookContact, rtRole FROM ViewRoleList WHERE IDLawSuit = @p0", caseId);
        }

        public int DeleteRoleEntryByOutlookID(long contactId, long caseId)
        {
            // Deletes from TBRoleList, the table behind the view, matching both contact and case.
            return Execute("DELETE FROM TBRoleList WHERE IDOutlookContact = @p0 AND IDLawSuit = @p1", contactId, caseId);
        }
    }

    /// <summary>
    /// Has only the members it inherits from TableAdapterBase.
    /// </summary>
    public class TBConfigTableAdapter : TableAdapterBase
    {
    }
}
