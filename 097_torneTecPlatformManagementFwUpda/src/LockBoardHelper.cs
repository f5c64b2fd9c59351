/*
 * Holds a board lock taken through IClibPlatformAccess for the helper's lifetime. SafeLockBoard
 * locks on its first success, and Dispose unlocks only when that lock was taken.
 */
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.FwUpdateManager
{
  internal class LockBoardHelper : DisposableClass
  {
    #region Instance variables

    IClibPlatformAccess platformAccess;
    bool isLocked;

    #endregion

    #region C'tor

    public LockBoardHelper(IClibPlatformAccess platformAccess)
    {
      this.platformAccess = platformAccess;
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Locks at most once. Returns the current lock state and, when locking fails, puts the JALRENOR
    /// error code in error.
    /// </summary>
    public bool SafeLockBoard(out int error)
    {
      error = 0;
      // After disposal no lock is attempted, and the stored state is returned unchanged.
      if (!isLocked && !Disposed)
      {
        try
        {
          platformAccess.ClibAccess.LockBoard();
          isLocked = true;
        }
        catch (ClibAccessException e)
        {
          error = e.JalrenorErrorCode;
        }
      }

      return isLocked;
    }

    protected override void Dispose(bool disposing)
    {

      // If UnlockBoard throws, isLocked stays true and platformAccess is dropped; base.Dispose
      // still runs afterwards.
      if (isLocked)
      {
        try
        {
          platformAccess.ClibAccess.UnlockBoard();
          isLocked = false;
        }
        catch (ClibAccessException)
        {
          platformAccess = null;
        }
      }

      base.Dispose(disposing);

    }

    #endregion

  }
}
