/*
 * Contract whose implementer supplies an SQLiteConnection to shared code.
 */
using SQLite;

namespace XamarinForms.SQLite.SQLite
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
    }
}
