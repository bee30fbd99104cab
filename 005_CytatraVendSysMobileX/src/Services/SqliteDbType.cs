/*
 * Names the kinds of SQLite database the app works with.
 */
using SQLite;
using Xamarin.Forms;

using Cytatra.VendSysMobileX.Services;

namespace Cytatra.VendSysMobileX.Services
{
    public enum SqliteDbType
    {
        /// <summary>
        /// Unknown is declared first, so it has the value 0 and is the enum's default.
        /// </summary>
        Unknown,
        VendSys,
        VendSysPhoto
    }
}
