using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the interface to be supported by collections handling
    /// the aggregation role named "BLUEPRINT-MAP" (BlueprintMaps)
    /// of the aggregation kind "aggregatedElement".
    /// </summary>
    public partial interface IBlueprintMappingSet_BlueprintMapsCollection : IAutosarObjectCollection<IBlueprintMappingSet_BlueprintMap>, IList<IBlueprintMappingSet_BlueprintMap>
    {
        /// <summary>
        /// Gets a subcollection containing objects that are assignable to the specified type <see cref="TSub"/>.
        /// </summary>
        /// <typeparam name="TSub">The type of the required subcollection's elements.</typeparam>
        /// <remarks>
        /// <para> Owner of the created subcollection object: <see cref="AUTOSAR.DataModel">item</see>.<see cref="AUTOSAR.DataModel.GetSubcollection()">GetSubcollection()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IAutosarObjectSubcollection{TSub}"/>.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IBlueprintMappingSet_BlueprintMap;

        /// <summary>
        /// Creates a new instance of type <typeparamref name="TT"/>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <typeparam name="TT">Specifies the type of the instance to be created.</typeparam>
        /// <returns>The created <typeparamref name="TT"/> instance.</returns>
        TT AddNew<TT>() where TT : class, IBlueprintMappingSet_BlueprintMap;

        /// <summary>
        /// Creates a new instance of type <see cref="IBlueprintMapping">BlueprintMapping</see>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="IBlueprintMapping"/> instance.</returns>
        IBlueprintMapping AddNewBlueprintMapping();

        /// <summary>
        /// Creates a new instance of type <see cref="IPortInterfaceBlueprintMapping">PortInterfaceBlueprintMapping</see>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="IPortInterfaceBlueprintMapping"/> instance.</returns>
        IPortInterfaceBlueprintMapping AddNewPortInterfaceBlueprintMapping();

        /// <summary>
        /// Creates a new instance of type <see cref="IPortPrototypeBlueprintMapping">PortPrototypeBlueprintMapping</see>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="IPortPrototypeBlueprintMapping"/> instance.</returns>
        IPortPrototypeBlueprintMapping AddNewPortPrototypeBlueprintMapping();
    }

}
