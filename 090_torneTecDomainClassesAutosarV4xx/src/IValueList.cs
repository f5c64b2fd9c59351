using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IValueList
    /// BSW module description (BSWMD):
    /// the variant description of the configuration parameters.
    /// This includes value ranges, default values, allowed coding types for certain BSW modules.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IValueList : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
    {
        /// <summary>
        /// 1..*
        /// </summary>
        IValueList_ChoiceItemsCollection ChoiceItems { get; }
    } 

    /// <summary>
    /// List of <see cref="IValueList_ChoiceItem"/>
    /// </summary> 
    public interface IValueList_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IValueList_ChoiceItem>, IList<IValueList_ChoiceItem>, Foundation.IAutosarObjectBaseCollection
    {                    
        /// <summary>
        /// Retrieves a typed subcollection not supporting a view.
        /// </summary>
        /// <typeparam name="TSub">Element type of the collection like <see cref="IValueList_ChoiceItem"/>.</typeparam>
        /// <returns>Created subcollection.</returns>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IValueList_ChoiceItem ;

        /// <summary>
        /// Creates a new object of the specified type and adds it to the collection.
        /// </summary>
        /// <typeparam name="TT">Type of the object to create.</typeparam>
        /// <returns>Created object.</returns>
        TT AddNew<TT>() where TT : class, IValueList_ChoiceItem;

        /// <summary>
        /// Creates a new element of type <see cref="INumericalValueVariationPoint"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="INumericalValueVariationPoint"/>.</returns>
        INumericalValueVariationPoint AddNewNumericalValueVariationPoint();

        /// <summary>
        /// Creates a new element of type <see cref="INumericalValueObject"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="INumericalValueObject"/>.</returns>
        INumericalValueObject AddNewNumericalValueObject();

   } 
}
