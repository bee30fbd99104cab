/*
 * Wraps a sync task object with its sync type and a completion flag. Instances come only from
 * CreateAndQueue, which just calls the private constructor and returns the result. Complete starts
 * false.
 */
using Cytatra.VendSysMobileX.Services;

namespace Cytatra.VendSysMobileX.Models
{
    public class SyncTask
    {
        private int Id { get; set; }
        public SyncTaskType SyncType { get; set; }
        public object Task { get; set; }

        public bool Complete { get; set; }

        private SyncTask(SyncTaskType syncType, object task)
        {
            Helpers.Utility.SaveMethodName($"SyncTask: Function: {Helpers.Utility.GetMethodName()}");
            SyncType = syncType;
            Task = task;
            Complete = false;
        }

        public static SyncTask CreateAndQueue(SyncTaskType syncType, object task)
        {
            Helpers.Utility.SaveMethodName($"SyncTask: Function: {Helpers.Utility.GetMethodName()}");
            return new SyncTask(syncType, task);
        }
    }
}
