using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeTransformationProps.
    /// </summary>
    public interface IDataPrototypeTransformationProps : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Aggregations

        /// <summary>
        /// Three union-style slots. Each holds one of two concrete classes, and the properties
        /// whose names end in As read the slot as one of them; reading it as the class it does not
        /// hold throws instead of returning null. For example, after
        /// CreateDataPrototypeRefAsImplementationDataTypeElementInSystemRef, reading
        /// DataPrototypeWithApplicationDataTypeInSystemRef throws. The slot names
        /// DataProtototypeInPortInterfaceRef and DataPrototypeInPortInterfaceRef differ only in
        /// spelling, yet they are separate slots with separate accessors and creators. Setting one
        /// leaves the other unchanged.
        /// </summary>
        IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef DataProtototypeInPortInterfaceRef { get; set; }
        IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef DataPrototypeInPortInterfaceRef { get; set; }
        IDataPrototypeTransformationProps_DataPrototypeRef DataPrototypeRef { get; set; }
        /// <summary>
        /// Ident is the only aggregate created with a short name. CreateIdent takes an optional
        /// name, while the other Create methods of this interface take none.
        /// </summary>
        IDataPrototypeTransformationPropsIdent Ident { get; set; }
        /// <summary>
        /// Network representation properties use the same ISwDataDefProps type as
        /// DataPrototype.SwDataDefProps, but they are a separate instance owned by these
        /// transformation properties.
        /// </summary>
        ISwDataDefProps NetworkRepresentationProps { get; set; }
        #endregion Aggregations

        #region Associations

        /// <summary>
        /// This role represents the ITransformationPropsObjectRef
        /// </summary>
        ITransformationPropsObjectRef TransformationPropsRef { get; }

        #endregion Associations

        #region Properties

        /// <summary>
        /// Gets or sets the value for the DataProtototypeInPortInterfaceRef
        /// attribute as IDataPrototypeInPortInterfaceRef.
        /// If DataProtototypeInPortInterfaceRef is set to a different value type 
        /// attempting to get the value as IDataPrototypeInPortInterfaceRef results 
        /// in an exception.
        /// </summary>
        IDataPrototypeInPortInterfaceRef DataProtototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataProtototypeInPortInterfaceRef
        /// attribute as IImplementationDataTypeElementInPortInterfaceRef.
        /// If DataProtototypeInPortInterfaceRef is set to a different value type 
        /// attempting to get the value as IImplementationDataTypeElementInPortInterfaceRef results 
        /// in an exception.
        /// </summary>
        IImplementationDataTypeElementInPortInterfaceRef DataProtototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeInPortInterfaceRef
        /// attribute as IDataPrototypeInPortInterfaceRef.
        /// If DataPrototypeInPortInterfaceRef is set to a different value type 
        /// attempting to get the value as IDataPrototypeInPortInterfaceRef results 
        /// in an exception.
        /// </summary>
        IDataPrototypeInPortInterfaceRef DataPrototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeInPortInterfaceRef
        /// attribute as IImplementationDataTypeElementInPortInterfaceRef.
        /// If DataPrototypeInPortInterfaceRef is set to a different value type 
        /// attempting to get the value as IImplementationDataTypeElementInPortInterfaceRef results 
        /// in an exception.
        /// </summary>
        IImplementationDataTypeElementInPortInterfaceRef DataPrototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeRef
        /// attribute as IDataPrototypeWithApplicationDataTypeInSystemRef.
        /// If DataPrototypeRef is set to a different value type 
        /// attempting to get the value as IDataPrototypeWithApplicationDataTypeInSystemRef results 
        /// in an exception.
        /// </summary>
        IDataPrototypeWithApplicationDataTypeInSystemRef DataPrototypeWithApplicationDataTypeInSystemRef { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeRef
        /// attribute as IImplementationDataTypeElementInSystemRef.
        /// If DataPrototypeRef is set to a different value type 
        /// attempting to get the value as IImplementationDataTypeElementInSystemRef results 
        /// in an exception.
        /// </summary>
        IImplementationDataTypeElementInSystemRef ImplementationDataTypeElementInSystemRef { get; set; }
        #endregion Properties

        #region Creator Methods

        /// <summary>
        /// Creates a new instance of IDataPrototypeInPortInterfaceRef and
        /// sets this instance as value for the DataProtototypeInPortInterfaceRef
        /// attribute.
        /// </summary>
        IDataPrototypeInPortInterfaceRef CreateDataProtototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef();

        /// <summary>
        /// Creates a new instance of IImplementationDataTypeElementInPortInterfaceRef and
        /// sets this instance as value for the DataProtototypeInPortInterfaceRef
        /// attribute.
        /// </summary>
        IImplementationDataTypeElementInPortInterfaceRef CreateDataProtototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef();

        /// <summary>
        /// Creates a new instance of IDataPrototypeInPortInterfaceRef and
        /// sets this instance as value for the DataPrototypeInPortInterfaceRef
        /// attribute.
        /// </summary>
        IDataPrototypeInPortInterfaceRef CreateDataPrototypeInPortInterfaceRefAsDataPrototypeInPortInterfaceRef();

        /// <summary>
        /// Creates a new instance of IImplementationDataTypeElementInPortInterfaceRef and
        /// sets this instance as value for the DataPrototypeInPortInterfaceRef
        /// attribute.
        /// </summary>
        IImplementationDataTypeElementInPortInterfaceRef CreateDataPrototypeInPortInterfaceRefAsImplementationDataTypeElementInPortInterfaceRef();

        /// <summary>
        /// Creates a new instance of IDataPrototypeWithApplicationDataTypeInSystemRef and
        /// sets this instance as value for the DataPrototypeRef
        /// attribute.
        /// </summary>
        IDataPrototypeWithApplicationDataTypeInSystemRef CreateDataPrototypeRefAsDataPrototypeWithApplicationDataTypeInSystemRef();

        /// <summary>
        /// Creates a new instance of IImplementationDataTypeElementInSystemRef and
        /// sets this instance as value for the DataPrototypeRef
        /// attribute.
        /// </summary>
        IImplementationDataTypeElementInSystemRef CreateDataPrototypeRefAsImplementationDataTypeElementInSystemRef();

        /// <summary>
        /// Creates a new aggregated instance of IDataPrototypeTransformationPropsIdent and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDataPrototypeTransformationPropsIdent CreateIdent(string shortName = null);

        /// <summary>
        /// Creates a new aggregated instance of ISwDataDefProps and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        ISwDataDefProps CreateNetworkRepresentationProps();
        #endregion Creator Methods
    }

    #region interface IDataPrototypeTransformationPropsCollection

    /// <summary>
    /// IDataPrototypeTransformationPropsCollection.
    /// </summary>
    public interface IDataPrototypeTransformationPropsCollection : Autosar.Foundation.IAutosarObjectCollection<IDataPrototypeTransformationProps>
    {
        #region Properties

        /// <summary>
        /// Gets an item of the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.</param>
        Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        #endregion Properties

        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds an empty entry. The string indexer is read-only and returns the base referrable
        /// type, so a result taken through it has to be cast to IDataPrototypeTransformationProps.
        /// </summary>
        IDataPrototypeTransformationProps AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataPrototypeTransformationPropsCollection
}
