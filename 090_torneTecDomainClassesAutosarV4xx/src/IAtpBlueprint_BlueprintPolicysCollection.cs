using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A list of blueprint policies, which come in several concrete kinds. It can be indexed by
    /// position, through IList, or by short name.
    /// </summary>
    public interface IAtpBlueprint_BlueprintPolicysCollection : IAutosarObjectCollection<IAtpBlueprint_BlueprintPolicy>, IList<IAtpBlueprint_BlueprintPolicy>, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// The short-name indexer is typed as IAutosarReferrableObject rather than the policy type.
        /// Callers must cast the result to reach policy members.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Gives a view limited to the policies of subtype TSub. TSub must be a reference type that
        /// implements IAtpBlueprint_BlueprintPolicy.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IAtpBlueprint_BlueprintPolicy;
        /// <summary>
        /// Generic form of the AddNew methods below. TT chooses which concrete policy kind is
        /// created and added.
        /// </summary>
        TT AddNew<TT>() where TT : class, IAtpBlueprint_BlueprintPolicy;

        /// <summary>
        /// Adds a new instance of BlueprintPolicyList to this collection.
        /// </summary>
        /// <returns>The new instance.</returns>
        IBlueprintPolicyList AddNewBlueprintPolicyList();
        /// <summary>
        /// Adds a new instance of BlueprintPolicyNotModifiable to this collection.
        /// </summary>
        /// <returns>The new instance.</returns>
        IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable();
        /// <summary>
        /// Adds a new instance of BlueprintPolicySingle to this collection.
        /// </summary>
        /// <returns>The new instance.</returns>
        IBlueprintPolicySingle AddNewBlueprintPolicySingle();
    }
}
