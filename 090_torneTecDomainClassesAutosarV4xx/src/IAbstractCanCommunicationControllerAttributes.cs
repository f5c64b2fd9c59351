/*
 * Holds FD and XL controller settings in two forms each, attributes and requirements, as four
 * settable properties. Each property has a matching parameterless Create method.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractCanCommunicationControllerAttributes : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        ICanControllerFdConfiguration CanControllerFdAttributes { get; set; }

        ICanControllerFdConfigurationRequirements CanControllerFdRequirements { get; set; }

        ICanControllerXlConfiguration CanControllerXlAttributes { get; set; }

        ICanControllerXlConfigurationRequirements CanControllerXlRequirements { get; set; }

        /// <summary>
        /// The four Create methods pair one-to-one with the four properties above by return type.
        /// </summary>
        ICanControllerFdConfiguration CreateCanControllerFdAttributes();

        ICanControllerFdConfigurationRequirements CreateCanControllerFdRequirements();

        ICanControllerXlConfiguration CreateCanControllerXlAttributes();

        ICanControllerXlConfigurationRequirements CreateCanControllerXlRequirements();
    }
}
