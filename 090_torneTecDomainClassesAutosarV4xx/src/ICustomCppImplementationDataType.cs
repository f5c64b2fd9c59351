using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICustomCppImplementationDataType of the AUTOSAR model.
    /// </summary>
    public interface ICustomCppImplementationDataType : IAutosarObject, GalroDorPackage_Element, ICppImplementationDataTypeContextTarget, ICppImplementationDataType, IAtpBlueprint, IAutosarDataType, IIdentifiable, IReferrable, IAbstractImplementationDataType, IAtpBlueprintable
    {
    }
}
