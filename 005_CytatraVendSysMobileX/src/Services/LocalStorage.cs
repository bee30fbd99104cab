/*
 * Keeps the license settings as JSON in one local file and reads or writes the whole object for
 * each property access. Each getter loads the license fresh, and each setter loads it, changes one
 * field and saves it back. Because of this, a set keeps the other stored fields. Nothing is
 * cached, so the file is always current. IsLicensed only checks whether the file exists, and
 * RemoveLicense deletes that file.
 */
using System;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendsysMobileX.Model;
using Newtonsoft.Json;

namespace Cytatra.VendSysMobileX.Services
{
    public static class LocalStorage
    {
        private const string LICENSE_FILENAME = "license.json";
        /// <summary>
        /// When there is no file, a new License is returned, so getters give that object's default
        /// values instead of reading the file.
        /// </summary>
        static License GetLicense()
        {
            Utility.SaveMethodName(String.Format("LocalStorage: Function: {0}", Utility.GetMethodName()));

            //------Check if its licensed (file exists)
            //      If Yes , read the stored license
            //      If no , return an empty license
            //----------------------------------------------
            if (IsLicensed)
            {
                // The whole stored JSON is deserialized on every call, so each property read goes
                // back to the file.
                return JsonConvert.DeserializeObject<License>(Depends.LocalFileService.ReadString(LICENSE_FILENAME));
            }

            return new License();
        }

        public static string CompanyID
        {
            get
            {
                License license = GetLicense();
                return license.CompanyID;
            }
            set
            {
                License license = GetLicense();
                license.CompanyID = value;
                // Saving the whole object keeps CompanyName and DisableCurbsidePicking as stored,
                // because they were loaded together with it.
                Save(license);
            }
        }

        public static string CompanyName
        {
            get
            {
                License license = GetLicense();
                return license.CompanyName;
            }
            set
            {
                License license = GetLicense();
                license.CompanyName = value;
                Save(license);
            }
        }


        public static bool? DisableCurbsidePicking
        {
            get
            {
                License license = GetLicense();
                return license.DisableCurbsidePicking;
            }
            set
            {
                License license = GetLicense();
                license.DisableCurbsidePicking = value;
                Save(license);
            }
        }



        /// <summary>
        /// Only the file's existence is checked here, not whether its content parses.
        /// </summary>
        public static bool IsLicensed => Depends.LocalFileService.FileExists(LICENSE_FILENAME);

        static void Save(License license)
        {
            Utility.SaveMethodName(String.Format("LocalStorage: Function: {0}", Utility.GetMethodName()));
            string xlicense = JsonConvert.SerializeObject(license);
            Depends.LocalFileService.WriteString(LICENSE_FILENAME, xlicense);
        }

        public static void RemoveLicense()
        {
            Utility.SaveMethodName(String.Format("LocalStorage: Function: {0}", Utility.GetMethodName()));
            // This guard skips Delete when no license file exists.
            if (IsLicensed)
            {
                Depends.LocalFileService.Delete(LICENSE_FILENAME);
            }
        }
    }
}
