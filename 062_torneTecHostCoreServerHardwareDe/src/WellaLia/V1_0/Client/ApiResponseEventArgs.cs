/*
 * Wraps one ApiResponse in EventArgs so event handlers receive the response exactly as passed in.
 */
using System;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

public class ApiResponseEventArgs : EventArgs
{
    public ApiResponse ApiResponse { get; }

    public ApiResponseEventArgs(ApiResponse apiResponse)
    {
        this.ApiResponse = apiResponse;
    }
}
