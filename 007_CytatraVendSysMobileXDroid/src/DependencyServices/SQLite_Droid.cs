using Cytatra.VendSysMobileX.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.SQLite_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class SQLite_Droid : ISQLite
    {
        /// <summary>
        /// The current database's file name in the app's data folder.
        /// </summary>
        public string GetSqliteDatabaseFileName()
        {
            return Settings.SQLiteDbFilename;
        }
    }
}
