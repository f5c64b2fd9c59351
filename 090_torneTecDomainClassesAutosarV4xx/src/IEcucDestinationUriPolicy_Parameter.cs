using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: EcucAddInfoParamDef EcucBooleanParamDef EcucEnumerationParamDef EcucFloatParamDef EcucFunctionNameDef EcucIntegerParamDef EcucLinkerSymbolDef EcucMultilineStringParamDef EcucStringParamDef
    /// </summary>
    public interface IEcucDestinationUriPolicy_Parameter : IAutosarObject, IAutosarReferrableObject
    {
    }
}
