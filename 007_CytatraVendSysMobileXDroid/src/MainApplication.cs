/*
 * Routes three crash paths (the Android runtime raiser, the AppDomain unhandled-exception event
 * and the Java default uncaught handler) into one routine that writes a fatal log file. It also
 * registers itself for activity lifecycle callbacks so the current-activity plugin follows the
 * most recently created, started or resumed activity. OnCreate installs every hook before calling
 * the base implementation.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Plugin.CurrentActivity;
using Cytatra.VendSysMobileX.Droid.DependencyServices;
using Plugin.Permissions;
using Plugin.Fingerprint;

namespace Cytatra.VendSysMobileX.Droid
{
    //You can specify additional application information in this attribute
    [Application]
    public class MainApplication : Application, Application.IActivityLifecycleCallbacks, Java.Lang.Thread.IUncaughtExceptionHandler
    {
        /// <summary>
        /// Only one crash is kept, because HandleJavaException deletes this file before writing.
        /// </summary>
        private static readonly string FatlLogFileName = "fatal.log";
        /// <summary>
        /// Captured in OnCreate so UncaughtException can forward the crash after logging it.
        /// </summary>
        private Java.Lang.Thread.IUncaughtExceptionHandler previousHandler;
        /// <summary>
        /// Stays null until the end of OnCreate.
        /// </summary>
        public static Android.Content.Context AppContext { get; set; }
        public MainApplication(IntPtr handle, JniHandleOwnership transer)
          : base(handle, transer)
        {
        }

        public override void OnCreate()
        {
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
            AppDomain.CurrentDomain.UnhandledException += HandleExceptions;
            // The old handler must be read before this instance replaces it, or previousHandler
            // would point back to this object and forwarding would recurse.
            previousHandler = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
            Java.Lang.Thread.DefaultUncaughtExceptionHandler = this;

            base.OnCreate();
            RegisterActivityLifecycleCallbacks(this);
            AppContext = ApplicationContext;
        }

        public void HandleExceptions(object sender, UnhandledExceptionEventArgs e)
        {
            // The managed exception's ToString text, including its type, message and stack,
            // becomes the Throwable message, so those details reach the log.
            Java.Lang.Throwable t = new Java.Lang.Throwable(e.ExceptionObject.ToString());
            HandleJavaException(t);
        }

        private void HandleJavaException(Java.Lang.Throwable ex)
        {
            LocalFileService_Droid fileService = new LocalFileService_Droid();
            if (fileService.FileExists(FatlLogFileName))
                fileService.Delete(FatlLogFileName);

            Preferences_Droid prefs = new Preferences_Droid();
            // Null when no "LastMethod" value is stored; it is written as the log's second line.
            string Method = prefs.GetString("LastMethod", null);
            fileService.WriteString(FatlLogFileName, $"Exception\r\n{Method}\r\n{ex.GetType().ToString()}\r\n{ex.Message}\r\n{ex.StackTrace}");
            // Adds one block per inner exception until the chain reaches null.
            for (Exception exe = ex.InnerException; exe != null; exe = exe.InnerException)
            {
                fileService.WriteString(FatlLogFileName, $"\r\nInner Exception\r\n{exe.GetType().ToString()}\r\n{exe.Message}\r\n{exe.StackTrace}");
            }
        }

        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, global::Android.Runtime.RaiseThrowableEventArgs e)
        {
            // As in HandleExceptions, the original details survive only in the new Throwable's
            // message.
            Java.Lang.Throwable t = new Java.Lang.Throwable(e.Exception.ToString());
            HandleJavaException(t);

            // Set only after the log is written, leaving the exception unhandled so the runtime terminates.
            e.Handled = false;
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Created, started and resumed all set the plugin's activity, so it tracks whichever
            // activity most recently came forward.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        public void UncaughtException(Java.Lang.Thread t, Java.Lang.Throwable e)
        {
            HandleJavaException(e);
            // When no handler was installed before, the crash is only logged.
            previousHandler?.UncaughtException(t, e);
        }
    }
}
