/*
 * Declares a packageable mode declaration group that owns its mode declarations and transitions,
 * references an initial mode and carries error behaviors and an on-transition value.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// InitialModeRef is get-only, so the initial mode is set by editing this owned reference
        /// object.
        /// </summary>
        IModeDeclarationObjectRef InitialModeRef{ get;}

        IModeDeclarationCollection ModeDeclarations{ get;}

        /// <summary>
        /// The manager and the user error behavior share a type but are separate objects, each
        /// built by its own Create method.
        /// </summary>
        IModeErrorBehavior ModeManagerErrorBehavior { get; set; }
        IModeErrorBehavior CreateModeManagerErrorBehavior();


        IModeTransitionCollection ModeTransitions{ get;}

        IModeErrorBehavior ModeUserErrorBehavior { get; set; }
        IModeErrorBehavior CreateModeUserErrorBehavior();


        string OnTransitionValue { get; set; }

    }
}
