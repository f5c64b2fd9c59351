/*
 * Groups the port prototype, root parameter prototype, context element references and target
 * element reference that together locate one element inside an implementation data type reached
 * through a parameter.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface GalroDorParameterInImplementationDataInstanceRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        IAbstractImplementationDataTypeElementObjectRefCollection ContextDataPrototypeRefs { get; }

        IPortPrototypeObjectRef PortPrototypeRef { get; }

        IParameterDataPrototypeObjectRef RootParameterDataPrototypeRef { get; }

        IAbstractImplementationDataTypeElementObjectRef TargetDataPrototypeRef { get; }
    }
}
