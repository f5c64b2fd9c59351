using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This interface provides access (public, protected and private) to all attributes and
    /// operations defined in NmEcuObjectRef.
    ///
    /// </summary>
    public interface INmEcuObjectRef : IAutosarObjectRef, IRef
    {
        #region Dest
        /// <summary>
        /// Destination type of the reference.
        /// </summary>
        NmEcuSubtypesEnum Dest { get; set; }
        #endregion

        #region Target
        /// <summary>
        /// Element getter/setter.
        /// </summary>
        INmEcu Target { get; set; }
        #endregion
    }
}
