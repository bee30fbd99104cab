/*
 * Stores timestamped diagnostic lines in a local database through IDataAccess, then uploads them
 * with the web client and clears them. The public Write methods check the session logging switch
 * and pass lines to WriteLineAsync. WriteLineAsync buffers lines while the app database is in a
 * transaction, caps the local backlog and records its own failures only once. SyncDebugInfo sends
 * every stored row and resets Session.DebugInfoRecordsCount, which WriteLineAsync raises on each
 * insert. All state is static and shared by every caller.
 */
using MobileXApiModel.Response;
using Cytatra.VendSysMobileX.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cytatra.VendsysMobileX.Model;

namespace Cytatra.VendSysMobileX.Helpers
{
    public class DebugInfo
    {

        private static IDataAccess _DAL;
        /// <summary>
        /// The cap is checked before each write. Once the session count is over 500, new lines are
        /// dropped until SyncDebugInfo sets the count back to zero.
        /// </summary>
        private const int MaximumNumberOfLogsWithoutSync = 500;
        /// <summary>
        /// Created on first use, and the same instance serves every later call.
        /// </summary>
        private static IDataAccess DAL
        {
            get
            {
                if (_DAL == null)
                    _DAL = new DataAccess();

                return _DAL;
            }
        }

        /// <summary>
        /// Holds lines that arrive during a database transaction. They are written before the next
        /// line that arrives outside a transaction, and their timestamp is taken then, not when
        /// they arrived.
        /// </summary>
        private static List<global::VendSysMobile.DomainModel.DebugInfoModel> DelayedDebugInfoLines { get; set; } = new List<global::VendSysMobile.DomainModel.DebugInfoModel>();

        /// <summary>
        /// Each of these flags makes its error note appear only once, until a later success clears
        /// it.
        /// </summary>
        private static bool FailedToSyncDebugInfo { get; set; }
        private static bool FailedToLogDebugInfo { get; set; }
        private static bool MaximumNumberOfLogsWithoutSyncReached { get; set; }

        private static async Task WriteLineAsync(string line, DebugInfoType type, bool forTestDebugOnly = false)
        {
            // A line that arrives while another is still being written is dropped, not queued.
            if (IsWriting)
                return; //the previous log line is still being written

            IsWriting = true;
            try
            {
                // Lines flagged forTestDebugOnly, and every line while logging is off, are
                // discarded here.
                if (!forTestDebugOnly && Session.DebugInfoLoggingEnabled)
                {
                    bool _ = XamEssentials.IsOnline;

                    try
                    {
                        if (Session.VendSysdataBaseIsInTransaction)
                        {
                            DelayedDebugInfoLines.Add(new global::VendSysMobile.DomainModel.DebugInfoModel() { Info = line, Type = type });
                            return;
                        }

                        IDataAccess dal = DAL;
                        // At a count of 500 the write still goes ahead and flushes any buffered
                        // lines along with this one, so the count can go past 501. After that only
                        // the one-time marker below is written, and the marker does not raise the
                        // count.
                        if (Session.DebugInfoRecordsCount <= MaximumNumberOfLogsWithoutSync)
                        {
                            if (DelayedDebugInfoLines.Any())
                            {
                                foreach (var d in DelayedDebugInfoLines)
                                {
                                    dal.InsertDebugInfo(GetResizedInfo(d.Info), d.Type);
                                    Session.DebugInfoRecordsCount++;
                                }
                                DelayedDebugInfoLines.Clear();
                            }
                            var info = GetResizedInfo(line);
                            dal.InsertDebugInfo(info, type);
                            Session.DebugInfoRecordsCount++;
                            await Task.Delay(0); //this line is to prevent the warning message that this function is not awaited, the the code
                                                 //runs synchronously
                            FailedToLogDebugInfo = false;
                            MaximumNumberOfLogsWithoutSyncReached = false;
                        }
                        else
                        {
                            if (!MaximumNumberOfLogsWithoutSyncReached)
                            {
                                dal.InsertDebugInfo(GetResizedInfo("Maximum number of logs without sync reached"), DebugInfoType.Error);
                                MaximumNumberOfLogsWithoutSyncReached = true;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        try
                        {
                            // Only the first failure after a success is recorded, so a failing
                            // database doesn't get one error row for every line.
                            if (!FailedToLogDebugInfo)
                            {
                                DAL.InsertDebugInfo(GetResizedInfo($"Failed to log debug info: {exc}"), DebugInfoType.Error);
                                FailedToLogDebugInfo = true;
                            }
                        }
                        catch { } //if we are at this point there is no other error handler to log it to
                    }
                }
            }
            finally
            {
                // This reset sits in finally so that an exception, or the early return for
                // buffered lines, can't leave all later logging blocked.
                IsWriting = false;
            }
        }

        private static bool IsWriting = false;

        public static async Task WriteErrorLineAsync(string line, bool forTestDebugOnly = false)
        {
            if (!forTestDebugOnly && Session.DebugInfoLoggingEnabled)
                await WriteLineAsync(line, DebugInfoType.Error);
        }

        public static void WriteErrorLine(string line, bool forTestDebugOnly = false)
        {
            if (!forTestDebugOnly && Session.DebugInfoLoggingEnabled)
            {
                try
                {
                    // Blocks the caller until the write finishes, and swallows any exception.
                    WriteLineAsync(line, DebugInfoType.Error).Wait();
                }
                catch { } //if we are at this point there is no other error handler to log it to
            }
        }

        public static async Task WriteInfoLineAsync(string line, bool forTestDebugOnly = false)
        {
            if (!forTestDebugOnly && Session.DebugInfoLoggingEnabled)
                await WriteLineAsync(line, DebugInfoType.Info);
        }

        public static void WriteInfoLine(string line, bool forTestDebugOnly = false)
        {
            if (!forTestDebugOnly && Session.DebugInfoLoggingEnabled)
            {
                try
                {
                    WriteLineAsync(line, DebugInfoType.Info).Wait();
                }
                catch { } //if we are at this point there is no other error handler to log it to
            }
        }

        public static void WriteResponseMessage(string method, BaseResponse response)
        {

            try
            {
                // Ok responses are skipped, and so are fast timeouts while the session is using
                // fast timeouts.
                if (response.Response == ResponseCode.Ok || (response.Response == ResponseCode.FastTimedOut && Session.IsUsingFastTimedOut))
                    return; //no reason to write that to the log file

                string errorMessage = "";
                if (response != null)
                {
                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                        errorMessage += $"Response error message: {response.ErrorMessage}.";

                    if (response.Exception != null)
                        errorMessage += $" Response exception: {response.Exception}";
                }

                // For example, method "Sync" with error message "Bad id" writes "Sync <code>
                // error: Response error message: Bad id.".
                WriteErrorLine($"{method} {response.Response} error: {errorMessage}");
            }
            catch { } ///there is no other way to log this error if the logger fails
        }

        /// <summary>
        /// Returns true if current build is debug
        /// </summary>
        public static bool IsDebugBuild
        {
            get
            {
                // Always false, so GetResizedInfo always applies truncation.
                return false;
            }
        }

        private static string GetResizedInfo (string info)
        {
            var resizedinfo = info;
            if (string.IsNullOrEmpty(info))
                resizedinfo = "";
            // Every stored line starts with a 22-character, 12-hour timestamp followed by "--".
            resizedinfo = DateTime.Now.ToString("MM-dd-yyyy hh:mm:ss tt") + "--" + resizedinfo;
            if (!IsDebugBuild)
            {
                // The length test uses the raw text, so a 4,990-character line stays whole at
                // 5,014 characters with its prefix. A 6,000-character line (6,024 with prefix)
                // becomes its first 2,498 characters, "..." and its last 2,499, exactly 5,000.
                if (!string.IsNullOrEmpty(info) && info.Length > MaximumnStringLength)
                {
                    resizedinfo = $"{string.Join("", resizedinfo.Take(MaximumnStringLength / 2 - 2))}...{string.Join("", resizedinfo.Skip(resizedinfo.Length - (MaximumnStringLength / 2 - 1)))}";
                }
            }
            return resizedinfo;
        }

        private static int MaximumnStringLength = 5000;

        public static async Task<bool> SyncDebugInfo()
        {
            try
            {
                IDataAccess dal = DAL;

                // No rows, offline mode without leave to send logs, or logging turned off all
                // count as success here, and the local rows are deleted without being sent.
                if (Session.DebugInfoRecordsCount == 0 || IsusingAppInOffLineMode || !Session.DebugInfoLoggingEnabled)
                {
                    dal.DeleteDebugInfo();
                    Session.DebugInfoRecordsCount = 0;
                    FailedToSyncDebugInfo = false;
                    return true;
                }

                // Each row is sent as "Type--Info", where Info already carries its timestamp.
                var info = dal.GetDebugInfo().Select(i => $"{i.Type.ToString()}--{i.Info}").ToArray();
                IWebClient webClient = App.Locator.WebClient;
                webClient.UseFastTimeOut = !Session.IsFinalSyncing;
                webClient.UseFastTimeOut = false;
                var result = await webClient.SyncDebugInfo(info);

                if (result.Response == ResponseCode.Ok)
                {
                    dal.DeleteDebugInfo();
                    Session.DebugInfoRecordsCount = 0;
                    FailedToSyncDebugInfo = false;
                    return true;
                }
                else
                {
                    if (!FailedToSyncDebugInfo)
                    {
                        // The failure note is added only once until a later sync succeeds, and it
                        // does not raise the record count.
                        dal.InsertDebugInfo(GetResizedInfo("Failed to sync debug info"), DebugInfoType.Error);
                        FailedToSyncDebugInfo = true;
                    }
                    return false;
                }
            }
            catch
            {
                // Any exception reports failure, and rows are deleted only on the two success
                // paths above.
                return false;
            }
        }

        /// <summary>
        /// Offline mode comes from the "UseOffLineMode" preference, default false. It is ignored
        /// when the session asks to send logs while offline.
        /// </summary>
        private static bool IsusingAppInOffLineMode => Depends.Preferences.GetBool("UseOffLineMode", false) && !Session.TrySendingDebugInfoWhenWorkingOffLine;
    }
}
