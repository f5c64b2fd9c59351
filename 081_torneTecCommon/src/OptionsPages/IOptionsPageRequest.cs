/*
 * COM-visible source of requests to open an options page, raised through one event.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.OptionsPages
{
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOptionsPageRequest
    {
        event EventHandler<PageRequestedEventArgs> PageRequested;
    }
} 
