using System;
using System.IO;
using XamarinForms.SQLite.Droid.SQLite;
using Xamarin.Forms;
using XamarinForms.SQLite.SQLite;
using SQLite;

[assembly: Dependency(typeof(SQLite_Android))]
namespace XamarinForms.SQLite.Droid.SQLite
{
    public class SQLite_Android : ISQLite
    {
        public SQLite_Android() { }
        public SQLiteConnection GetConnection()
        {
            var sqliteFilename = "MySQLiteDB.db3";
            // The file lives in the app's private personal folder, so it is kept across runs and
            // removed when the app is uninstalled.
            string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); // Documents folder
            var path = System.IO.Path.Combine(documentsPath, sqliteFilename);
            // The second argument stores DateTime columns as ticks rather than text; changing it
            // makes rows already written read back wrong.
            var conn = new SQLiteConnection(path, true);
            return conn;
        }
    }
}
