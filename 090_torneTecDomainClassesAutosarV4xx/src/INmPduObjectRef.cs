using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This interface provides access (public, protected and private) to all attributes and
    /// operations defined in NmPduObjectRef.
    ///
    /// </summary>
    public interface INmPduObjectRef : IAutosarObjectRef, IRef
    {
        #region Dest
        /// <summary>
        /// Destination type of the reference.
        /// </summary>
        NmPduSubtypesEnum Dest { get; set; }
        #endregion

        #region Target
        /// <summary>
        /// Element getter/setter.
        /// </summary>
        INmPdu Target { get; set; }
        #endregion
    }
}
