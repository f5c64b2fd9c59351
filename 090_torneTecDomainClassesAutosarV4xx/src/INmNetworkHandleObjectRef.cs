using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This interface provides access (public, protected and private) to all attributes and
    /// operations defined in NmNetworkHandleObjectRef.
    ///
    /// </summary>
    public interface INmNetworkHandleObjectRef : IAutosarObjectRef, IRef
    {
        #region Dest
        /// <summary>
        /// Destination type of the reference.
        /// </summary>
        NmNetworkHandleSubtypesEnum Dest { get; set; }
        #endregion

        #region Target
        /// <summary>
        /// Element getter/setter.
        /// </summary>
        INmNetworkHandle Target { get; set; }
        #endregion
    }
}
