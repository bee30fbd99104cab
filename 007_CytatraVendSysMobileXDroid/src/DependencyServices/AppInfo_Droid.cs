/*
 * Implements IAppInfo for Android and registers it with the Xamarin.Forms DependencyService,
 * reading identity, version, orientation and thread count from Android build data, the package
 * manager, the window manager and Xamarin.Essentials. Sleep control keeps one static wake lock
 * shared by every instance: PreventSleep first calls AllowSleep, so repeated calls replace the
 * held lock instead of stacking locks.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Runtime;
using System;
using Cytatra.VendSysMobileX.Interfaces;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.AppInfo_Droid))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    public class AppInfo_Droid : IAppInfo
    {
        static PowerManager.WakeLock wakeLock;

        /// <summary>
        /// Joins Build.Id, the friendly make and model, and the build fingerprint in parentheses
        /// into one string.
        /// </summary>
        public string DeviceID => $"{Build.Id} - {GetMakeAndModel()} ({Build.Fingerprint})";

        public string DeviceModel => GetMakeAndModel();

        private static string GetMakeAndModel()
        {
            var manufacturer = Build.Manufacturer;
            var model = Build.Model;
            // If the model already starts with the manufacturer, only the model is prettified.
            // Otherwise the prettified manufacturer is followed by the raw model. For example,
            // "makerName" with "X1" gives "maker name X1", and model "makerNameX1" gives "maker
            // name x1".
            return model.StartsWith(manufacturer) ? GetFriendlyString(model) : GetFriendlyString(manufacturer) + " " + model;
        }

        /// <summary>
        /// Keeps the first character and turns each later uppercase letter into a space plus its
        /// lowercase form, so "fooBarBaz" becomes "foo bar baz". First() throws on an empty string.
        /// </summary>
        private static string GetFriendlyString(string camelCase) => new string(
                new List<char>
                {
                camelCase.First()
                }
                .Concat(camelCase
                .Skip(1)
                .SelectMany(c => char.IsUpper(c) ? new[] { ' ', char.ToLower(c) } : new[] { c }))
            .ToArray());

        public string Version
        {
            get
            {
                var context = MainApplication.AppContext;
                return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            }
        }
        public DeviceOrientations GetOrientation()
        {
            var orientation = Android.App.Application.Context.GetSystemService("window").JavaCast<IWindowManager>();
            var rotation = orientation.DefaultDisplay.Rotation;
            // Rotations 0 and 180 count as portrait and 90 and 270 as landscape, measured from the
            // display's natural orientation.
            return (rotation == SurfaceOrientation.Rotation0 || rotation == SurfaceOrientation.Rotation180)
                ? DeviceOrientations.Portrait
                : DeviceOrientations.Landscape;
        }

        public Version OsVersion => Xamarin.Essentials.DeviceInfo.Version;

        public int ThreadCount => System.Diagnostics.Process.GetCurrentProcess().Threads.Count;

        /// <summary>
        /// Always reads as zero, and assignments are discarded.
        /// </summary>
        public double KeyboardHeight { get => 0; set { } }

        public void PreventSleep()
        {
            PowerManager powerManager = (PowerManager)Android.App.Application.Context.GetSystemService(Context.PowerService);
            // Releases any lock already held before the static field is overwritten.
            AllowSleep();
            wakeLock = powerManager.NewWakeLock(WakeLockFlags.Full, "NO SLEEPING");
            wakeLock.Acquire();
        }

        public void AllowSleep()
        {
            if (wakeLock != null)
            {
                wakeLock.Release();
                wakeLock.Dispose();
                wakeLock = null;
            }
        }
    }
}
