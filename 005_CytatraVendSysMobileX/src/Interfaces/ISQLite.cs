/*
 * Declares the platform lookup of the SQLite database file name.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface ISQLite
    {
        string GetSqliteDatabaseFileName();
    }
}
