/*
 * Wraps a native decryption library shipped as separate 32- and 64-bit DLLs, picking the matching
 * entry point on each call from Environment.Is64BitProcess. Paths are passed as UTF-16 char arrays
 * with their byte lengths. Each call supplies an error buffer whose text, together with any caught
 * managed exception, is returned as an error string; around the native calls, only an SEHException
 * from disk extraction is rethrown. ShowContents and ExtractFilesRam first call the library with a
 * null buffer to learn the size, then allocate and call again. A static lock serializes all native
 * calls across instances.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.InstallationSetArchive
{
  internal sealed class TeldevelWrapper : ITeldevelWrapper, IDisposable
  {
    /// <summary>
    /// Capacity in bytes stated for every error buffer: 5120 UTF-16 chars take 10240 bytes.
    /// ShowContents allocates 5121 chars, one more than the stated size covers.
    /// </summary>
    private const int ErrorBufferByte = 10240;

    private const string TeldevelDecryptionDll32 = "TeldevelFileDecryption32.dll";
    private const string TeldevelDecryptionDll64 = "TeldevelFileDecryption64.dll";

    /// <summary>
    /// Each export is declared once per DLL with the same signature; P/Invoke loads a DLL only on
    /// its first call, so only the variant for the current bitness is loaded.
    /// </summary>
    [DllImport(TeldevelDecryptionDll32, EntryPoint = "ShowContentsW", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int ShowContentsW32([In, Out] char[] pszContent, uint cbContent,
      [In] char[] pszDllName, uint cbDllName, [In] char[] pszDirectoryName, uint cbDirectoryName,
      [Out] char[] pszErrorMessage, uint cbErrorMessage);

    [DllImport(TeldevelDecryptionDll64, EntryPoint = "ShowContentsW", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int ShowContentsW64([In, Out] char[] pszContent, uint cbContent,
      [In] char[] pszDllName, uint cbDllName, [In] char[] pszDirectoryName, uint cbDirectoryName,
      [Out] char[] pszErrorMessage, uint cbErrorMessage);

    [DllImport(TeldevelDecryptionDll32,   EntryPoint = "ExtractFilesDiskW", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int ExtractFilesDiskW32([In] char[] pszDllname, uint cbDllname,
      [In] char[] pszDirectoryName, uint cbDirectoryName, bool overwrite,
      [Out] char[] pszErrorMessage, uint cbErrorMessage);

    [DllImport(TeldevelDecryptionDll64, EntryPoint = "ExtractFilesDiskW", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int ExtractFilesDiskW64([In] char[] pszDllname, uint cbDllname,
       [In] char[] pszDirectoryName, uint cbDirectoryName, bool overwrite,
       [Out] char[] pszErrorMessage, uint cbErrorMessage);

    [DllImport(TeldevelDecryptionDll32, EntryPoint = "ExtractFilesRAMW", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int ExtractFilesRamW32([In] char[] pszDllname, uint cbDllname,
      [Out] byte[] byteArrayOutputBuffer, uint cbFilesBuffer,
      [Out] char[] pszErrorMessage, uint cbErrorMessage);

    [DllImport(TeldevelDecryptionDll64, EntryPoint = "ExtractFilesRAMW", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int ExtractFilesRamW64([In] char[] pszDllname, uint cbDllname,
      [Out] byte[] byteArrayOutputBuffer, uint cbFilesBuffer,
      [Out] char[] pszErrorMessage, uint cbErrorMessage);

    /// <summary>
    /// The register and unregister exports take the callback delegate; the callers below treat a
    /// return of 1 as success.
    /// </summary>
    [DllImport(TeldevelDecryptionDll32, EntryPoint = "RegisterFunction", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int RegisterFunction32(ArchiveExtractProgressCallbackDelegate callbackFunction);

    [DllImport(TeldevelDecryptionDll64, EntryPoint = "RegisterFunction", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int RegisterFunction64(ArchiveExtractProgressCallbackDelegate callbackFunction);

    [DllImport(TeldevelDecryptionDll32, EntryPoint = "UnregisterFunction", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int UnregisterFunction32(ArchiveExtractProgressCallbackDelegate callbackFunction);

    [DllImport(TeldevelDecryptionDll64, EntryPoint = "UnregisterFunction", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    private static extern int UnregisterFunction64(ArchiveExtractProgressCallbackDelegate callbackFunction);

    /// <summary>
    /// Static, so calls made through different wrapper instances never run in the native library at
    /// the same time.
    /// </summary>
    private static readonly object locker = new object();

    /// <summary>
    /// Progress callback signature handed to native code; RegisterFunction adapts an Action&lt;int,
    /// int&gt; to it by binding its Invoke.
    /// </summary>
    private delegate void ArchiveExtractProgressCallbackDelegate(int n, int m);

    /// <summary>
    /// Keeps the delegate passed to native code referenced, so it is not collected while native
    /// code may call it; while it is non-null, RegisterFunction refuses a new registration.
    /// </summary>
    private TeldevelWrapper.ArchiveExtractProgressCallbackDelegate progressProvider;

    private delegate int ShowContentDelegate(char[] pszContent, uint cbContent, char[] pszDllName, uint cbDllName, char[] pszDirectoryName, uint cbDirectoryName, char[] pszErrorMessage, uint cbErrorMessage);

    private delegate int ExtractFilesDiskDelegate(char[] pszDllname, uint cbDllname, char[] pszDirectoryName, uint cbDirectoryName, bool overwrite, char[] pszErrorMessage, uint cbErrorMessage);

    private delegate int ExtractFilesRamDelegate(char[] pszDllname, uint cbDllname, byte[] byteArrayOutputBuffer, uint cbFilesBuffer, char[] pszErrorMessage, uint cbErrorMessage);

    private delegate int CallbackDelegate(ArchiveExtractProgressCallbackDelegate archiveExtractCallback);

    /// <summary>
    /// The constructor is private, so instances come only from here, typed as the interface.
    /// </summary>
    internal static ITeldevelWrapper Factor() => new TeldevelWrapper();

    /// <summary>
    /// A fresh instance holds no callback, so CleanUp here only forces a garbage collection.
    /// </summary>
    private TeldevelWrapper() => this.CleanUp();

    ~TeldevelWrapper() => this.CleanUp();

    /// <summary>
    /// Returns the second native call's result, or 0 if either call throws; both out strings start
    /// empty, so every path assigns them.
    /// </summary>
    int ITeldevelWrapper.ShowContents(string path, out string outputBuffer, out string errorstring)
    {
      Logger.Instance.LogInfo("Called 'ShowContents' for file " + path + ".");
      TeldevelWrapper.ShowContentDelegate showRealContents;
      if (Environment.Is64BitProcess)
        showRealContents = new TeldevelWrapper.ShowContentDelegate(TeldevelWrapper.ShowContentsW64);
      else
        showRealContents = new TeldevelWrapper.ShowContentDelegate(TeldevelWrapper.ShowContentsW32);
      // The native function takes file name and directory separately, so the path is split here.
      string fileName = Path.GetFileName(path);
      string directoryName = Path.GetDirectoryName(path);
      string terminatedFileName = fileName.ToNullTerminated();
      string terminatedDirectoryName = directoryName.ToNullTerminated();
      // Lengths passed to native code are UTF-16 byte counts of the terminated strings, so a
      // 12-char string counts as 24 bytes.
      int directoryByteCount = Encoding.Unicode.GetByteCount(terminatedDirectoryName);
      int fileNameByteCount = Encoding.Unicode.GetByteCount(terminatedFileName);
      string evaluationError = "";
      // Kept separate from the second call's buffer, so the sizing call's error text stays apart.
      char[] evaluationErrorBuffer = new char[5121];
      int result = 0;
      char[] errorBuffer;
      outputBuffer = string.Empty;
      errorstring = string.Empty;
      lock (TeldevelWrapper.locker)
      {
        try
        {
          // Sizing call: with no content buffer and a size of 0, the return value is taken as the
          // content size in bytes.
          int contentSize = showRealContents(null, 0U, terminatedFileName.ToCharArray(), (uint) fileNameByteCount, terminatedDirectoryName.ToCharArray(), (uint) directoryByteCount, evaluationErrorBuffer, ErrorBufferByte);
          evaluationError = new string(evaluationErrorBuffer);
          // Halves bytes to chars and adds one spare: a size of 100 gives 51 chars, announced as
          // 102 bytes in the next call.
          char[] contentBuffer = new char[contentSize / 2 + 1];
          errorBuffer = new char[5121];
          try
          {
            result = showRealContents(contentBuffer, (uint) (contentBuffer.Length * 2), terminatedFileName.ToCharArray(), (uint) fileNameByteCount, terminatedDirectoryName.ToCharArray(), (uint) directoryByteCount, errorBuffer, ErrorBufferByte);
            outputBuffer = new string(contentBuffer);
            outputBuffer = outputBuffer.RemoveTrailingNullTerminators();
            errorstring = new string(errorBuffer);
            errorstring = errorstring.RemoveTrailingNullTerminators();
          }
          catch (Exception ex)
          {
            // If the filling call or its string handling throws, the exception text follows any
            // error text on a new line; the sizing call's error text is not included here.
            Logger.Instance.LogException(true, "Real ShowContents call failed.", ex);
            errorstring = errorstring.RemoveTrailingNullTerminators();
            if (!string.IsNullOrEmpty(errorstring))
              errorstring += Environment.NewLine;
            errorstring += ex.ToString();
          }
        }
        catch (Exception ex)
        {
          // evaluationError is set only if the sizing call returned, for example when it returns
          // -10, so the array size becomes -4 and the allocation throws; its text then precedes
          // the exception.
          Logger.Instance.LogException(true, "Evaluation ShowContents call failed.", ex);
          errorstring = errorstring.RemoveTrailingNullTerminators();
          if (!string.IsNullOrWhiteSpace(evaluationError))
            errorstring += evaluationError;
          if (!string.IsNullOrEmpty(errorstring))
            errorstring += Environment.NewLine;
          errorstring += ex.ToString();
        }
      }
      return result;
    }

    /// <summary>
    /// Returns the native result, or -1 when the call throws something other than SEHException; the
    /// source path is made absolute, but dest is passed as given.
    /// </summary>
    int ITeldevelWrapper.ExtractFilesDisk(string path, string dest, bool overwrite, out string errorstring)
    {
      Logger.Instance.LogInfo("Called 'ExtractFilesDisk' for file " + path + ".");
      lock (TeldevelWrapper.locker)
      {
        TeldevelWrapper.ExtractFilesDiskDelegate extractRealFilesDisk;
        if (Environment.Is64BitProcess)
          extractRealFilesDisk = new TeldevelWrapper.ExtractFilesDiskDelegate(TeldevelWrapper.ExtractFilesDiskW64);
        else
          extractRealFilesDisk = new TeldevelWrapper.ExtractFilesDiskDelegate(TeldevelWrapper.ExtractFilesDiskW32);
        dest = dest.ToNullTerminated();
        path = Path.GetFullPath(path).ToNullTerminated();
        errorstring = "";
        char[] errorBuffer = new char[5120];
        int destByteCount = Encoding.Unicode.GetByteCount(dest);
        int pathByteCount = Encoding.Unicode.GetByteCount(path);
        Exception exception = null;
        int result = -1;
        try
        {
          result = extractRealFilesDisk(path.ToCharArray(), (uint) pathByteCount, dest.ToCharArray(), (uint) destByteCount, overwrite, errorBuffer, ErrorBufferByte);
          errorstring = new string(errorBuffer);
        }
        catch (SEHException ex)
        {
          // SEHException is logged and rethrown, whereas every other exception is folded into
          // errorstring.
          Logger.Instance.LogException(true, "Extract files to disk failed.", ex);
          throw;
        }
        catch (Exception ex)
        {
          Logger.Instance.LogException(true, "Extract files to disk failed.", ex);
          exception = ex;
        }
        errorstring = errorstring.RemoveTrailingNullTerminators();
        // errorstring is filled from the buffer only if the call returned, so after an exception
        // it holds just the exception text.
        if (exception != null)
        {
          if (!string.IsNullOrEmpty(errorstring))
            errorstring += Environment.NewLine;
          errorstring += exception.ToString();
        }
        return result;
      }
    }

    /// <summary>
    /// Returns the second call's result, or -1 with a null buffer if either call throws; both calls
    /// share one error buffer, which is read once afterwards.
    /// </summary>
    int ITeldevelWrapper.ExtractFilesRam(string path, out byte[] buffer, out string errorstring)
    {
      Logger.Instance.LogInfo("Called 'ExtractFilesRam' for file " + path + ".");
      lock (TeldevelWrapper.locker)
      {
        TeldevelWrapper.ExtractFilesRamDelegate extractFilesRamImpl;
        if (Environment.Is64BitProcess)
          extractFilesRamImpl = new TeldevelWrapper.ExtractFilesRamDelegate(TeldevelWrapper.ExtractFilesRamW64);
        else
          extractFilesRamImpl = new TeldevelWrapper.ExtractFilesRamDelegate(TeldevelWrapper.ExtractFilesRamW32);
        path = path.ToNullTerminated();
        errorstring = "";
        char[] errorBuffer = new char[5120];
        int length = Encoding.Unicode.GetByteCount(path);
        int result = -1;
        Exception exception = null;
        try
        {
          int requiredSize = extractFilesRamImpl(path.ToCharArray(), (uint) length, null, 0U, errorBuffer, ErrorBufferByte);
          // One byte beyond the reported size: a required size of 4096 allocates 4097 bytes and
          // announces all of them.
          buffer = new byte[requiredSize + 1];
          result = extractFilesRamImpl(path.ToCharArray(), (uint) length, buffer, (uint) buffer.Length, errorBuffer, ErrorBufferByte);
        }
        catch (Exception ex)
        {
          Logger.Instance.LogException(true, "Extract files to RAM failed.", ex);
          exception = ex;
          buffer = null;
        }
        errorstring = new string(errorBuffer);
        errorstring = errorstring.RemoveTrailingNullTerminators();
        if (exception != null)
        {
          if (!string.IsNullOrEmpty(errorstring))
            errorstring += Environment.NewLine;
          errorstring += exception.ToString();
        }
        return result;
      }
    }

    /// <summary>
    /// Runs only the sizing call of the RAM extraction and judges its outcome without allocating an
    /// output buffer.
    /// </summary>
    bool ITeldevelWrapper.IsExtractable(string sourcepath)
    {
      Logger.Instance.LogInfo("Called 'IsExtractable' for file " + sourcepath + ".");
      int result = -1;
      string errorMessage = "";
      char[] errorBuffer = new char[5120];
      lock (TeldevelWrapper.locker)
      {
        TeldevelWrapper.ExtractFilesRamDelegate extractFilesRamImpl;
        if (Environment.Is64BitProcess)
          extractFilesRamImpl = new TeldevelWrapper.ExtractFilesRamDelegate(TeldevelWrapper.ExtractFilesRamW64);
        else
          extractFilesRamImpl = new TeldevelWrapper.ExtractFilesRamDelegate(TeldevelWrapper.ExtractFilesRamW32);
        sourcepath = sourcepath.ToNullTerminated();
        int length = Encoding.Unicode.GetByteCount(sourcepath);
        Exception exception = null;
        try
        {
          result = extractFilesRamImpl(sourcepath.ToCharArray(), (uint) length, null, 0U, errorBuffer, ErrorBufferByte);
        }
        catch (Exception ex)
        {
          Logger.Instance.LogException(true, "Extract files to RAM for extrable check failed.", ex);
          exception = ex;
        }
        errorMessage = new string(errorBuffer);
        errorMessage = errorMessage.RemoveTrailingNullTerminators();
        if (exception != null)
        {
          if (!string.IsNullOrEmpty(errorMessage))
            errorMessage += Environment.NewLine;
          errorMessage += exception.ToString();
        }
        // True needs two things: an empty error text, or one starting with the buffer-too-small
        // text, and a returned size above 24. A result of 100 with no error gives true, and 24
        // gives false; if the call throws, result stays -1, so the answer is false.
        return (string.IsNullOrEmpty(errorMessage) || errorMessage.StartsWith("Error buffer to extract files is to small")) && result > 24;
      }
    }

    /// <summary>
    /// Registers only when no delegate is held; otherwise it returns false without calling the
    /// library. The delegate stays in the field even if the native call does not return 1 or
    /// throws, so further registrations are refused until UnregisterFunction succeeds.
    /// </summary>
    bool ITeldevelWrapper.RegisterFunction(Action<int, int> action)
    {
      Logger.Instance.LogInfo("Called 'RegisterFunction'.");
      lock (TeldevelWrapper.locker)
      {
        bool registered = false;
        if (this.progressProvider == null)
        {
          // Stored before the native call, so the instance passed to native code is the one this
          // field keeps referenced.
          this.progressProvider = new TeldevelWrapper.ArchiveExtractProgressCallbackDelegate(action.Invoke);
          TeldevelWrapper.CallbackDelegate callbackDelegate;
          if (Environment.Is64BitProcess)
            callbackDelegate = new TeldevelWrapper.CallbackDelegate(TeldevelWrapper.RegisterFunction64);
          else
            callbackDelegate = new TeldevelWrapper.CallbackDelegate(TeldevelWrapper.RegisterFunction32);
          try
          {
            registered = callbackDelegate(this.progressProvider) == 1;
          }
          catch (Exception ex)
          {
            Logger.Instance.LogException(false, "Could not 'RegisterFunction'.", ex);
          }
        }
        return registered;
      }
    }

    /// <summary>
    /// Returns true when nothing is held; otherwise it is true only if the native call returned 1,
    /// and only then is the field cleared, so a failed attempt can be repeated.
    /// </summary>
    bool ITeldevelWrapper.UnregisterFunction()
    {
      Logger.Instance.LogInfo("Called 'UnregisterFunction'.");
      lock (TeldevelWrapper.locker)
      {
        bool unregistered = true;
        if (this.progressProvider != null)
        {
          TeldevelWrapper.CallbackDelegate callbackDelegate;
          if (Environment.Is64BitProcess)
            callbackDelegate = new TeldevelWrapper.CallbackDelegate(TeldevelWrapper.UnregisterFunction64);
          else
            callbackDelegate = new TeldevelWrapper.CallbackDelegate(TeldevelWrapper.UnregisterFunction32);
          try
          {
            unregistered = callbackDelegate(this.progressProvider) == 1;
          }
          catch (Exception ex)
          {
            Logger.Instance.LogException(false, "Could not 'UnregisterFunction'.", ex);
            unregistered = false;
          }
          if (unregistered)
            this.progressProvider = null;
        }
        return unregistered;
      }
    }

    /// <summary>
    /// Dispose and the finalizer share CleanUp; UnregisterFunction re-enters the static lock, which
    /// Monitor allows on the same thread.
    /// </summary>
    public void Dispose() => this.CleanUp();

    private void CleanUp()
    {
      lock (TeldevelWrapper.locker)
      {
        if (this.progressProvider != null)
        {
          // Cleared here only when unregistration succeeded, so the native pointer stays valid
          // otherwise.
          if (((ITeldevelWrapper) this).UnregisterFunction())
            this.progressProvider = null;
        }
        // Forces a collection of all generations while still holding the static lock, so other
        // native calls wait until it finishes.
        GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
      }
    }
  }
}
