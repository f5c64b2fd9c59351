using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototype.
    /// </summary>
    public interface IDataPrototype : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpFeature, IAtpPrototype
    {
        #region Aggregations

        /// <summary>
        /// Aggregated data definition properties of this prototype. Null until CreateSwDataDefProps
        /// is called or a value is set, so readers have to check for null before use.
        /// </summary>
        ISwDataDefProps SwDataDefProps { get; set; }
        #endregion Aggregations

        #region Creator Methods

        /// <summary>
        /// Creates a new aggregated instance of ISwDataDefProps and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        ISwDataDefProps CreateSwDataDefProps();
        #endregion Creator Methods
    }
}
