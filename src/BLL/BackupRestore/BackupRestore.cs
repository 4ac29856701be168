using System.IO;

namespace EventPlannerModule.BLL.BackupRestore {
    #region Backup Restore Interface Enums

    public enum BackupRestoreDataType : int {
        Attractions = 0,
        Categories = 1,
        Events = 2,
        Locations = 3
    }
    #endregion

    #region Backup Restore Interface

    /// <summary>
    /// File upload importing for custom development. Use this interface when you are inserting
    /// rows into the database with values from an excel or csv file.
    /// </summary>
    public interface IBackupRestore {
        /// <summary>
        /// When data is imported
        /// </summary>
        /// <param name="moduleId"></param>
        /// <param name="settings"></param>
        /// <param name="dataType"></param>
        /// <param name="file"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool ImportData(int moduleId, Model.EventSettings settings, BackupRestoreDataType dataType, Stream file, out string message);
    }
    #endregion
}
