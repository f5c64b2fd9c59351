using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Component type owning a list of internal behaviors and optional symbol properties. The
    /// symbol properties have a setter and a separate Create method returning a new instance of the
    /// same type.
    /// </summary>
    public interface IAtomicSwComponentType : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, ISwComponentType, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType
    {
        ISwcInternalBehaviorCollection InternalBehaviors { get; }

        ISymbolProps SymbolProps { get; set; }

        ISymbolProps CreateSymbolProps();
    }
}
