using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucQueryExpression_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IEcucQueryExpression_MixedContentItem : IAutosarObject
    {
    }
}
