namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify a reference from the active 1722-AVTPDU content to a type definition for the ACF.
    /// 
    ///This can either be a CAN part or LIN part.
    /// </summary>
    public interface IIeee1722TpAcfBusPartObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Kind of element the reference points to; it should agree with the type of Target, which
        /// can be a CAN part or a LIN part.
        /// </summary>
        Ieee1722TpAcfBusPartSubtypesEnum Dest { get; set; }
        
        /// <summary>
        /// Referenced bus part seen through its common base type; use the typed TargetAs properties
        /// when the concrete kind matters.
        /// </summary>
        IIeee1722TpAcfBusPart Target { get; set; }
        
        /// <summary>
        /// Same target viewed as a CAN part; for a LIN part it cannot yield a CAN part.
        /// </summary>
        IIeee1722TpAcfCanPart TargetAsIeee1722TpAcfCanPart { get; set; }
        
        /// <summary>
        /// Same target viewed as a LIN part; for a CAN part it cannot yield a LIN part.
        /// </summary>
        IIeee1722TpAcfLinPart TargetAsIeee1722TpAcfLinPart { get; set; }
    }
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IIeee1722TpAcfBusPartObjectRefCollection : IAutosarObjectCollection<IIeee1722TpAcfBusPartObjectRef>, System.Collections.Generic.IList<IIeee1722TpAcfBusPartObjectRef>, System.Collections.Generic.ICollection<IIeee1722TpAcfBusPartObjectRef>, System.Collections.Generic.IEnumerable<IIeee1722TpAcfBusPartObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        
        /// <summary>
        /// Creates a new instance of type Ieee1722TpAcfBusPartObjectRef and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IIeee1722TpAcfBusPartObjectRef AddNew();
    }
}
