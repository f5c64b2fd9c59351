using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedTransformationComSpecProps of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedTransformationComSpecProps : ITransformationComSpecProps, IDescribable, IAutosarObject, IReceiverComSpec_TransformationComSpecProps, IServerComSpec_TransformationComSpecProps, IClientComSpec_TransformationComSpecProps
    {
    }
}
