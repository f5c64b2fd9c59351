/*
 * Contract for a status bar with main and additional info text, lock and highlight flags, and
 * hooks for the start and finish of long-running tasks.
 */
namespace torneTec.InstallationManager.Interfaces
{
   public interface IStatusBar
   {
      bool IsLocked
      {
         get; set;
      }

      bool IsHighlighted
      {
         get; set;
      }
      string Info
      {
         get; set;
      }
      string AdditionalInfo
      {
         get; set;
      }
      void OnStartLongRunningTask(bool showProgressBar);
      void OnFinishedLongRunningTask();
      void AddInfo(string info, string additionalInfo);
      /// <summary>
      /// Overload that also takes a durance besides the two texts.
      /// </summary>
      void AddInfo(string info, string additionalInfo, int durance);
      void Clear();
   }
}
