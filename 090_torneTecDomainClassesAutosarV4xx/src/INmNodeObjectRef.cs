using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This interface provides access (public, protected and private) to all attributes and
    /// operations defined in NmNodeObjectRef.
    ///
    /// </summary>
    public interface INmNodeObjectRef : IAutosarObjectRef, IRef
    {
        #region Dest
        /// <summary>
        /// Destination type of the reference.
        /// </summary>
        NmNodeSubtypesEnum Dest { get; set; }
        #endregion

        #region Target
        /// <summary>
        /// Element getter/setter.
        /// </summary>
        INmNode Target { get; set; }
        #endregion

        #region TargetAsCanNmNode
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        ICanNmNode TargetAsCanNmNode { get; set; }
        #endregion

        #region TargetAsFlexrayNmNode
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IFlexrayNmNode TargetAsFlexrayNmNode { get; set; }
        #endregion

        #region TargetAsJ1939NmNode
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IJ1939NmNode TargetAsJ1939NmNode { get; set; }
        #endregion

        #region TargetAsUdpNmNode
        /// <summary>
        /// Type-safe representation for 'Target' element
        /// Element either is null or contains a reference to the target object of requested type.
        /// If 'Target' element points to an object of another type, the return value also is null.
        /// </summary>
        IUdpNmNode TargetAsUdpNmNode { get; set; }
        #endregion
    }
}
