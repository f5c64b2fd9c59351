namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IPmRealTimeApplicationPartsInternal Interface
    /// </summary>
    [Description("IPmRealTimeApplicationPartsInternal Interface")]
    [Guid("aa8a935a-571b-442d-b2a5-009f2563b099")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmApplicationParts {

        ///<summary>
        /// Returns True if an element that is accessible by the specified string is in the collection.
        ///</summary>
        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        [MethodOrigin(typeof(IPmRealTimeApplicationPartsInternal))]
        bool Contains(string RTAppName);

        ///<summary>
        /// Returns an enumerator for the realtime applications.
        ///</summary>
        [Description("Returns an enumerator for the realtime applications.")]
        [MethodOrigin(typeof(IPmRealTimeApplicationPartsInternal))]
        IEnumerator GetEnumerator();

        ///<summary>
        /// Returns a real-time application from the collection.
        ///</summary>
        [Description("Returns a real-time application from the collection.")]
        [MethodOrigin(typeof(IPmRealTimeApplicationPartsInternal))]
        IPmApplicationPart Item(object Index);

        ///<summary>
        /// Returns the number of real-time applications in the collection.
        ///</summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationPartsInternal))]
        int Count {
            // Count is a 32-bit int. The interface is IDispatch, so scripts bind Count, Item,
            // Contains and GetEnumerator by name. Renaming any of them breaks existing scripts
            // even though the GUID stays the same.
            [Description("Returns the number of real-time applications in the collection.")]
            get;
        }
    }
}
