using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using LexMobilis_Qwerty;

namespace dradatixDataBase
{
    /// <summary>
    /// Opens the case database, sbrDatabase.sdf in the program's folder (BackupDB.defaultDBDir),
    /// an SQLite file. A missing file is created from the schema that ships with the program
    /// (sbrDatabase.sql).
    /// </summary>
    public static class dradatixDataBaseManager
    {
        public static string DatabaseFile
        {
            get { return Path.Combine(BackupDB.defaultDBDir, "sbrDatabase.sdf"); }
        }

        public static SqliteConnection Open()
        {
            bool create = !File.Exists(DatabaseFile);
            SqliteConnection connection = new SqliteConnection("Data Source=" + DatabaseFile);
            connection.Open();
            if (create)
            {
                using (StreamReader schema = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("sbrDatabase.sql")))
                using (SqliteCommand command = new SqliteCommand(schema.ReadToEnd(), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }
    }
}
