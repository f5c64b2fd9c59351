namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides interface definition for a client to report how the messages resources
    /// were read using the <see cref="IComTextResourceContainer"/> interface with COM-based applications
    /// (e.g. torneTec ControlDesk).
    /// </summary>
    [ComVisible(true)]
    [Guid("354FCD95-8C0C-4D69-BB4B-257519A9B136")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IResourceStateCallback
    {
        ///<summary>
        ///Callback methods called each time a resource file has been processed after
        ///the callback was registered with <see cref="IComTextResourceContainer.RegisterResourceStateCallback"/>.
        ///</summary>
        ///<param name="resourceInfo">Information about the resource that has been added</param>
        ///<param name="state">state in which the resource has been added.</param>
        void ReportResourceState(ITextResourceInfo resourceInfo, ResourceStateType state);
    }
}
