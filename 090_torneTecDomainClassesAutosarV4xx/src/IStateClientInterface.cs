using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A state client interface specifies which groups can be observed and which modes
    /// can be requested. It defines a set of FunctionGroup(s) for switch and sets its
    /// mode declaration group as a reference FunctionGroupTypeRef.
    /// </summary>
    public interface IStateClientInterface : IAutosarObject, IIdentifiable, IPackageableElement, IStateManagementPortInterface, IStateManagementNotificationInterface
    {
        /// <summary>
        /// Sets or gets the property Function Group Type
        /// </summary>
        /// <value>The <see cref="ModeDeclarationGroupObjectRef"/> instance.</value>
        IModeDeclarationGroupObjectRef FunctionGroupTypeRef { get; }
    }
}
