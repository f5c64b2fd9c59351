/*
 * Mirrors the parameter variant of this reference with a variable data prototype as root: port
 * prototype, root, context element references and target element together locate one
 * implementation data type element.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface GalroDorVariableInImplementationDataInstanceRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        IPortPrototypeObjectRef PortPrototypeRef { get; }

        IVariableDataPrototypeObjectRef RootVariableDataPrototypeRef { get; }

        IAbstractImplementationDataTypeElementObjectRefCollection ContextDataPrototypeRefs { get; }

        IAbstractImplementationDataTypeElementObjectRef TargetDataPrototypeRef { get; }
    }
}
