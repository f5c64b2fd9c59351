using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The UserDefinedTransformationComSpecProps is used to specify port specific configuration properties for custom transformers.
    /// </summary>
    public interface IUserDefinedTransformationComSpecProps : ITransformationComSpecProps, IDescribable, IAutosarObject, IReceiverComSpec_TransformationComSpecProps, IServerComSpec_TransformationComSpecProps, IClientComSpec_TransformationComSpecProps
    {
    }
}
