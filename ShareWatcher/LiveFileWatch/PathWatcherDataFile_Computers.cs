/*
 * Keeps the live-watch path list in an XML-backed table and keeps each row's audit computer name
 * in step with computer removals and renames raised by Common.Computers.instance. Both
 * constructors attach three handlers to that shared instance before loading the table, and Dispose
 * detaches them. Until Dispose runs, the instance stays reachable from the singleton and keeps
 * reacting to its events. A removal request only reports which rows use a computer, while a
 * demanded removal or a rename rewrites the matching rows and saves the whole table. The remaining
 * members pass straight through to the table and turn DateTime keys into strings.
 */
using System;
using System.Data;
using System.IO.Compression;

namespace ShareWatcher.LiveFileWatch
{
   public class PathWatcherDataFile : IDisposable
   {
      public delegate void dFoldersUsingPC(Common.ListOfFolders FoldersUsingPC);

      /// <summary>
      /// The event is static, so every live instance raises it for its own table, and a subscriber
      /// gets one callback per instance.
      /// </summary>
      public static event dFoldersUsingPC FolderSearchForPCDone;

      public delegate void dDeletePCDone(Common.UpdateRemotePCErrors FolderDeleteErrors);

      public static event dDeletePCDone ReferenceToPCRemoved;

      /// <summary>
      /// Rows are enumerated directly by the computer-name handlers below, so the table must be
      /// initialised before any event arrives.
      /// </summary>
      public FenriVo.DataFiles.XMLDataTable<PathToWatchRecord_LiveFileWatch> DataTable = new FenriVo.DataFiles.XMLDataTable<PathToWatchRecord_LiveFileWatch>();

      public PathWatcherDataFile(String FilenameAndPath)
      {
         Common.Computers.instance.RemoveReferenceToPCRequested += RemoveReferenceToPCRequested;
         Common.Computers.instance.RemoveReferenceToPCDemanded  += RemoveReferenceToPC;
         Common.Computers.instance.RenamePCDemanded             += RenamePC;
         DataTable.Init(FilenameAndPath);
      }

      private readonly Common.PathWatcherForLiveType pathWatcherForLiveType;

      public PathWatcherDataFile(Common.PathWatcherForLiveType pathWatcherForLiveType)
      {
         this.pathWatcherForLiveType = pathWatcherForLiveType;
         Common.Computers.instance.RemoveReferenceToPCRequested += RemoveReferenceToPCRequested;
         Common.Computers.instance.RemoveReferenceToPCDemanded  += RemoveReferenceToPC;
         Common.Computers.instance.RenamePCDemanded             += RenamePC;
         // The data file location is chosen from the watcher type rather than passed in.
         DataTable.Init(Common.LFDataFiles.GetDataFile(pathWatcherForLiveType));
      }

      // Public implementation of Dispose pattern callable by consumers.
      public void Dispose()
      {
         // These detach the same three handlers both constructors attached; the table itself is
         // left as it is.
         Common.Computers.instance.RemoveReferenceToPCRequested -= RemoveReferenceToPCRequested;
         Common.Computers.instance.RemoveReferenceToPCDemanded  -= RemoveReferenceToPC;
         Common.Computers.instance.RenamePCDemanded             -= RenamePC;
      }

      private void RemoveReferenceToPCRequested(String PCToDelete)
      {
         // With no subscriber the search is not run at all.
         if (FolderSearchForPCDone != null)
            FolderSearchForPCDone(FindWherePCUsed(PCToDelete));
      }

      private void RemoveReferenceToPC(String PCToDelete)
      {
         // With no subscriber to ReferenceToPCRemoved, no rows are changed and nothing is saved.
         if (ReferenceToPCRemoved != null)
            ReferenceToPCRemoved(UpdateRemotePCName(PCToDelete, null));
      }


      private void RenamePC(String OldPCName, String NewPCName)
      {
         // A rename ignores the returned error list.
         UpdateRemotePCName(OldPCName, NewPCName);
      }

      /// <summary>
      /// Matches names case-insensitively through ToLower: with rows "PC1", "pc1" and "PC2", old
      /// name "Pc1" and a null new name, the first two become "Not Audited". Save runs even when
      /// nothing matched. Any exception, including a null AuditComputerName or a failed save,
      /// becomes a single error entry, and rows already changed stay changed in memory.
      /// </summary>
      private Common.UpdateRemotePCErrors UpdateRemotePCName(String OldPCName, String NewPCName)
      {
         Common.UpdateRemotePCErrors UpdateRemotePCErrors = new Common.UpdateRemotePCErrors();
         try
         {

            foreach (PathToWatchRecord_LiveFileWatch Row in DataTable.Rows)
            {
               if (Row.AuditComputerName.ToLower() == OldPCName.ToLower())
               {
                  if (NewPCName == null)
                  {
                     Row.AuditComputerName = "Not Audited";
                  }
                  else
                  {
                     Row.AuditComputerName = NewPCName;
                  }

               }
            }

            Save();
            return UpdateRemotePCErrors;
         }
         catch (Exception ex)
         {
            Common.UpdateRemotePCError FolderWatchSchedulerUpdateRemotePCError = new Common.UpdateRemotePCError();
            FolderWatchSchedulerUpdateRemotePCError.ErrorMessage = ex.Message;
            UpdateRemotePCErrors.Errors.Add(FolderWatchSchedulerUpdateRemotePCError);
            return UpdateRemotePCErrors;
         }

      }

      /// <summary>
      /// Returns the table's own row objects, so editing them edits the table. Exceptions are not
      /// caught here.
      /// </summary>
      private Common.ListOfFolders FindWherePCUsed(String PCToDelete)
      {
         Common.ListOfFolders ListOfFolders = new Common.ListOfFolders();

         foreach (PathToWatchRecord_LiveFileWatch Row in DataTable.Rows)
         {
            if (Row.AuditComputerName.ToLower() == PCToDelete.ToLower())
            {
               ListOfFolders.Folders.Add(Row);
            }
         }
         return ListOfFolders;
      }


      public void Delete(DateTime PKFieldValue, Boolean ImmediateSave, Boolean LoadFirst)
      {
         // The key string comes from DateTime.ToString() in the current culture, so it finds only
         // rows whose key was written in that same format.
         DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
      }

      public void Delete(PathToWatchRecord_LiveFileWatch Row, Boolean ImmediateSave, Boolean LoadFirst)
      {
         // Delegates to the DateTime overload through the row's PK.
         Delete(Row.PK, ImmediateSave, LoadFirst);
      }

      public PathToWatchRecord_LiveFileWatch Find(DateTime PKFieldValue, Boolean LoadFirst)
      {
         return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
      }

      public Int32 FindIndex(DateTime PKFieldValue, Boolean LoadFirst)
      {
         return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
      }

      public void Load(bool AutoMakeBackupIfCorrupted = true)
      {
         DataTable.Load(AutoMakeBackupIfCorrupted);
      }

      public Boolean DeleteFile()
      {
         return DataTable.DeleteFile();
      }

      public void Save()
      {
         DataTable.Save();
      }



      public void AddRow(PathToWatchRecord_LiveFileWatch Row, Boolean ImmediateSave, Boolean LoadFirst)
      {
         DataTable.AddRow(Row, ImmediateSave, LoadFirst);
      }

   }
}
