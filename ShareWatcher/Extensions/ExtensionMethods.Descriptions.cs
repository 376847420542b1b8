/*
 * Turns the live-watch type and folder status enums into the text the interface shows, with one
 * fixed string per named value.
 */
using System;
using ShareWatcher.Common;

namespace Extensions
{

   public static partial class ExtensionMethods
   {
      public static string Descr(this PathWatcherForLiveType LiveType)
      {
         switch (LiveType)
         {
            case PathWatcherForLiveType.NewFiles:
               return "New Files";
            case PathWatcherForLiveType.DeletedFiles:
               return "Deleted Files";
            case PathWatcherForLiveType.ChangedFiles_Access:
               return "Files Accessed";
            case PathWatcherForLiveType.ChangedFiles_Attributes:
               return "File Attributes Changed";
            case PathWatcherForLiveType.ChangedFiles_Edited:
               return "Files Edited";
            case PathWatcherForLiveType.ChangedFiles_Renamed:
               return "Files Renamed";
            case PathWatcherForLiveType.ChangedFiles_Security:
               return "File Security Changed";
            case PathWatcherForLiveType.ChangedFiles_Size:
               return "File Size Changed";
            // Reached by any value with no case here, such as a number cast to the enum, so the
            // method never returns null.
            default:
               return "Bad enum for PathWatcherForLiveType";
         }
      }

      public static string Descr(this eFolderStatus FolderStatus)
      {
         switch (FolderStatus)
         {
            case eFolderStatus.Unknown:
               return "Status Unknown";
            case eFolderStatus.OK:
               return "Path Found";
            case eFolderStatus.Error:
               return "Path not Usable";
            case eFolderStatus.Disabled:
               return "Disabled";
            case eFolderStatus.Busy:
               return "Busy";
            // The same fallback for folder status: an undefined value gets this text instead of an
            // exception.
            default:
               return "Bad Enum! Please report to Fenrivo";
         }
      }
   }
}
