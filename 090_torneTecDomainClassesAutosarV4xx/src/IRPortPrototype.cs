/*
 * Declares a required port prototype with a string MayBeUnconnected setting and a get-only
 * reference to the required port interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents a single R-Port prototype.
    /// </summary> 
    public interface IRPortPrototype : IAutosarObject, IIdentifiable, IPortPrototype, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint, IAbstractRequiredPortPrototype, ISwComponentType_Port
    {
        #region Properties

        /// <summary>
        /// MayBeUnconnected
        /// </summary>
        string MayBeUnconnected
        {
            // Held as a string, so the values it may take are not constrained by this interface.
            get;
            set;
        }

        /// <summary>
        /// RequiredInterface
        /// </summary>
        IPortInterfaceObjectRef RequiredInterfaceTref
        {
            get;
        }
        #endregion
    }
}
