/*
 * Outcome codes for a database file update. Zero means success, and each other value names the
 * step that failed.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public enum DatabaseUpdateResult
    {
        Success = 0,
        ErrorStoppingBackgroundUploader = 1,
        ErrorAddingNewFile = 2,
        ErrorRenamingFileToBeUpdated = 3,
        ErrorRenamingFileToBeUpdatedAndChangeReverted = 4,
        ErrorRenamingUpdatedFile = 5,
        ErrorDeletingFileToBeUpdated = 6
    }
}
