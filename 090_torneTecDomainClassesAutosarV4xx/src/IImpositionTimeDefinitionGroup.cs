/*
 * Declares a model element that groups ImpositionTime elements through one collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-model allows to group several ImpositionTime elements.
    /// </summary>
    public interface IImpositionTimeDefinitionGroup : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        /// <summary>
        /// The property is get-only, so elements are added or removed through the collection
        /// itself, for example with its AddNew method.
        /// </summary>
        IImpositionTimeCollection ImpositionTimes { get; }
    }
}
