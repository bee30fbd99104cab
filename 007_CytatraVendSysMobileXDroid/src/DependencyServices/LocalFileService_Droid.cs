/*
 * Maps app-relative file names onto one data folder and performs whole-file reads, writes, deletes
 * and renames there. The folder is resolved lazily on the first GetFullAppDataPath call. It
 * prefers the app's external files directory and falls back to the ApplicationData special folder
 * if creating the directory throws. The result is cached in a static field shared by all
 * instances. Every public method passes its name through GetFullAppDataPath, so names are always
 * relative to that folder.
 */
using System.IO;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.LocalFileService_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class LocalFileService_Droid : ILocalFileService
    {
        /// <summary>
        /// Null or empty triggers resolution, so the folder is resolved once per process and then
        /// reused.
        /// </summary>
        private static string AppDataFolder;

        public string GetFullAppDataPath(string filename)
        {
            if (string.IsNullOrEmpty(AppDataFolder))
            {
                AppDataFolder = Android.App.Application.Context.GetExternalFilesDir(null).ToString();
                if (IsExternalStorageWritable())
                {
                    // Creation is attempted only when the folder is missing; a failure switches to
                    // the ApplicationData folder without retrying.
                    if (!Directory.Exists(AppDataFolder))
                    {
                        DebugInfo.WriteInfoLine(string.Format("Creating folder {0}", AppDataFolder));
                        try
                        {
                            Directory.CreateDirectory(AppDataFolder);
                        }
                        catch (System.Exception ex)
                        {
                            DebugInfo.WriteErrorLine("BluetoothSpp_Droid Write error: " + ex.ToString());
                            AppDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                        }
                    }
                }
                else
                {
                    DebugInfo.WriteErrorLine("External storage is not mounted, using AppData folder for SQLite database", false);
                    AppDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                }
            }
            // For example, folder F and name data.db give F/data.db; a rooted filename replaces
            // the folder entirely, as Path.Combine defines.
            return Path.Combine(AppDataFolder, filename);
        }

        private bool IsExternalStorageWritable()
        {
            return true;
        }

        public bool FileExists(string filename)
        {
            return File.Exists(GetFullAppDataPath(filename));
        }

        public void WriteAllBytes(string filename, byte[] contents)
        {
            DebugInfo.WriteInfoLine(string.Format("Writing {0} bytes to {1}", contents.Length, filename));
            File.WriteAllBytes(GetFullAppDataPath(filename), contents);
        }

        public string ReadString(string filename)
        {
            DebugInfo.WriteInfoLine(string.Format("Reading file contents {0} as string", filename));
            return File.ReadAllText(GetFullAppDataPath(filename));
        }

        public void WriteString(string filename, string contents)
        {
            DebugInfo.WriteInfoLine(string.Format("Writing {0} to {1}", contents, filename));
            File.WriteAllText(GetFullAppDataPath(filename), contents);
        }

        public void Delete(string filename)
        {
            DebugInfo.WriteInfoLine(string.Format("Deleting file {0}", filename));
            File.Delete(GetFullAppDataPath(filename));
        }

        public byte[] ReadAllBytes(string filename)
        {
            return File.ReadAllBytes(GetFullAppDataPath(filename));
        }

        /// <summary>
        /// Implemented as read, write, then delete, so the whole file is held in memory. An
        /// existing target is overwritten, and a missing source leaves both names untouched.
        /// </summary>
        public void Rename(string oldName, string newName)
        {
            if (FileExists(oldName))
            {
                byte[] pdf = ReadAllBytes(oldName);
                WriteAllBytes(newName, pdf);
                Delete(oldName);
            }
        }
    }
}
