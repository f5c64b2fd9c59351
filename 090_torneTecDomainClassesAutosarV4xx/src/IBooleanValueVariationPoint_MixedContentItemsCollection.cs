using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by a collection of
    /// <see cref="IBooleanValueVariationPoint_MixedContentItem"/> instances.
    /// </summary>
    public partial interface IBooleanValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<IBooleanValueVariationPoint_MixedContentItem>, IList<IBooleanValueVariationPoint_MixedContentItem>
    {
        /// <summary>
        /// Gets a subcollection containing objects that are assignable to the specified type <see cref="TSub"/>.
        /// </summary>
        /// <typeparam name="TSub">The type of the required subcollection's elements.</typeparam>
        /// <remarks>
        /// <para> Owner of the created subcollection object: <see cref="AUTOSAR.DataModel">item</see>.<see cref="AUTOSAR.DataModel.GetSubcollection()">GetSubcollection()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IAutosarObjectSubcollection{TSub}"/>.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IBooleanValueVariationPoint_MixedContentItem;

        /// <summary>
        /// Creates a new instance of type <typeparamref name="TT"/>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <typeparam name="TT">Specifies the type of the instance to be created.</typeparam>
        /// <returns>The created <typeparamref name="TT"/> instance.</returns>
        TT AddNew<TT>() where TT : class, IBooleanValueVariationPoint_MixedContentItem;

        /// <summary>
        /// Creates a new instance of type <see cref="ISwSystemconstSyscStringObjectRef">SwSystemconstSyscStringObjectRef</see>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="ISwSystemconstSyscStringObjectRef"/> instance.</returns>
        ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();

        /// <summary>
        /// Creates a new instance of type <see cref="ISwSystemconstSyscObjectRef">SwSystemconstSyscObjectRef</see>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="ISwSystemconstSyscObjectRef"/> instance.</returns>
        ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();

        /// <summary>
        /// Creates a new instance of type <see cref="IStringObject">StringObject</see>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="IStringObject"/> instance.</returns>
        IStringObject AddNewStringObject();
    }
}
