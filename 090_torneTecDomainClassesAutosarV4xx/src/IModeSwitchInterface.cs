/*
 * Declares a packageable port interface whose content is a single mode declaration group
 * prototype.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeSwitchInterface : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, GalroDorPackage_Element
    {

        /// <summary>
        /// CreateModeGroup accepts an optional short name for the new prototype; the default is
        /// null.
        /// </summary>
        IModeDeclarationGroupPrototype ModeGroup { get; set; }
        IModeDeclarationGroupPrototype CreateModeGroup(string shortName=null);


    }
}
