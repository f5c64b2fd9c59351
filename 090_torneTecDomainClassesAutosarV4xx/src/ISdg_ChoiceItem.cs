using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ReferrableSdxObjectRef ReferrableRefConditional Sd Sdg Sdf
    /// </summary>
    public interface ISdg_ChoiceItem : IAutosarObject
    {
    }
}
