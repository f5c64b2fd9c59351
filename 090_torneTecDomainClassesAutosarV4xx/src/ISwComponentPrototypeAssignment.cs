using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Assignment of a SwComponentPrototype to an AUTOSAR component in a system instance (e.g. ECU extract). Some attributes defined for the SW/ECU mapping as part of the software architecture can be overwritten.
    /// </summary>
    public interface ISwComponentPrototypeAssignment : IAutosarObject, IHasVariationPoint
	{
        #region properties SwComponentIref
        #region properties SwComponentIref

        /// <summary>
        /// Gets/sets the composition SwComponentIref. This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IComponentInSystemInstanceRef SwComponentIref { get; set; }

        /// <summary>
        /// Creates a new element of type ComponentInSystemInstanceRef in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
        /// </summary>
        IComponentInSystemInstanceRef CreateSwComponentIref();
        #endregion properties SwComponentIref
        #endregion properties SwComponentIref
	}
}
