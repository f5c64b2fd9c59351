using System;
using System.Net.Http;
using System.Text.Json;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using Polly;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api;

/// <summary>
/// Provides the events raised by the actions of <see cref="AdditionalFilesApi"/>.
/// </summary>
public class AdditionalFilesApiEvents
{
    /// <summary>
    /// Occurs after the <see cref="AdditionalFilesApi.DownloadFileAsync"/> action has been completed successfully.
    /// </summary>
    public event EventHandler<ApiResponseEventArgs>? OnDownloadFile;

     /// <summary>
    /// Occurs if an error occurred in <see cref="AdditionalFilesApi.DownloadFileAsync"/> action.
    /// </summary>
    public event EventHandler<ExceptionEventArgs>? OnErrorDownloadFile;

    /// <summary>
    /// Internal, so only this assembly can raise the event. Handlers run synchronously on the
    /// caller's thread, and an exception thrown by one leaves this method and skips the handlers
    /// after it.
    /// </summary>
    internal void ExecuteOnDownloadFile(AdditionalFilesApi.DownloadFileApiResponse apiResponse)
    {
        // The null-conditional call reads the delegate once, so a handler removed on another
        // thread between the check and the call cannot cause a null dereference. With no
        // subscribers, nothing is raised.
        OnDownloadFile?.Invoke(this, new ApiResponseEventArgs(apiResponse));
    }

    /// <summary>
    /// Error handlers also run synchronously, so a slow subscriber delays the return from this
    /// method.
    /// </summary>
    internal void ExecuteOnErrorDownloadFile(Exception exception)
    {
        // A new args object wraps the exception on each raise. The exception is handed to
        // subscribers and is not rethrown here.
        OnErrorDownloadFile?.Invoke(this, new ExceptionEventArgs(exception));
    }
/// <summary>
    /// Occurs after the <see cref="AdditionalFilesApi.GetFileInfoAsync"/> action has been completed successfully.
    /// </summary>
    public event EventHandler<ApiResponseEventArgs>? OnGetFileInfo;

     /// <summary>
    /// Occurs if an error occurred in <see cref="AdditionalFilesApi.GetFileInfoAsync"/> action.
    /// </summary>
    public event EventHandler<ExceptionEventArgs>? OnErrorGetFileInfo;

    internal void ExecuteOnGetFileInfo(AdditionalFilesApi.GetFileInfoApiResponse apiResponse)
    {
        // Same pattern as the download event: a missing subscriber list makes this a no-op.
        OnGetFileInfo?.Invoke(this, new ApiResponseEventArgs(apiResponse));
    }

    internal void ExecuteOnErrorGetFileInfo(Exception exception)
    {
        OnErrorGetFileInfo?.Invoke(this, new ExceptionEventArgs(exception));
    }
/// <summary>
    /// Occurs after the <see cref="AdditionalFilesApi.GetFilesAsync"/> action has been completed successfully.
    /// </summary>
    public event EventHandler<ApiResponseEventArgs>? OnGetFiles;

     /// <summary>
    /// Occurs if an error occurred in <see cref="AdditionalFilesApi.GetFilesAsync"/> action.
    /// </summary>
    public event EventHandler<ExceptionEventArgs>? OnErrorGetFiles;

    internal void ExecuteOnGetFiles(AdditionalFilesApi.GetFilesApiResponse apiResponse)
    {
        OnGetFiles?.Invoke(this, new ApiResponseEventArgs(apiResponse));
    }

    internal void ExecuteOnErrorGetFiles(Exception exception)
    {
        OnErrorGetFiles?.Invoke(this, new ExceptionEventArgs(exception));
    }
/// <summary>
    /// Occurs after the <see cref="AdditionalFilesApi.RemoveFileAsync"/> action has been completed successfully.
    /// </summary>
    public event EventHandler<ApiResponseEventArgs>? OnRemoveFile;

     /// <summary>
    /// Occurs if an error occurred in <see cref="AdditionalFilesApi.RemoveFileAsync"/> action.
    /// </summary>
    public event EventHandler<ExceptionEventArgs>? OnErrorRemoveFile;

    internal void ExecuteOnRemoveFile(AdditionalFilesApi.RemoveFileApiResponse apiResponse)
    {
        OnRemoveFile?.Invoke(this, new ApiResponseEventArgs(apiResponse));
    }

    internal void ExecuteOnErrorRemoveFile(Exception exception)
    {
        OnErrorRemoveFile?.Invoke(this, new ExceptionEventArgs(exception));
    }
/// <summary>
    /// Occurs after the <see cref="AdditionalFilesApi.UploadFileAsync"/> action has been completed successfully.
    /// </summary>
    public event EventHandler<ApiResponseEventArgs>? OnUploadFile;

     /// <summary>
    /// Occurs if an error occurred in <see cref="AdditionalFilesApi.UploadFileAsync"/> action.
    /// </summary>
    public event EventHandler<ExceptionEventArgs>? OnErrorUploadFile;

    internal void ExecuteOnUploadFile(AdditionalFilesApi.UploadFileApiResponse apiResponse)
    {
        OnUploadFile?.Invoke(this, new ApiResponseEventArgs(apiResponse));
    }

    internal void ExecuteOnErrorUploadFile(Exception exception)
    {
        OnErrorUploadFile?.Invoke(this, new ExceptionEventArgs(exception));
    }
}
