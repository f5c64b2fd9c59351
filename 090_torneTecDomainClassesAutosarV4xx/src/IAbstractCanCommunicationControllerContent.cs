/*
 * Controller content with a CanControllerAttributes property typed by
 * IAbstractCanCommunicationControllerContent_CanControllerAttributes, plus two properties typed as
 * the configuration and configuration-requirements interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractCanCommunicationControllerContent : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ICommunicationControllerContent
    {
        IAbstractCanCommunicationControllerContent_CanControllerAttributes CanControllerAttributes { get; set; }

        ICanControllerConfiguration CanControllerConfiguration { get; set; }

        ICanControllerConfigurationRequirements CanControllerConfigurationRequirements { get; set; }

        /// <summary>
        /// Both Create methods are named after CanControllerAttributes but return the concrete
        /// configuration and configuration-requirements types.
        /// </summary>
        ICanControllerConfiguration CreateCanControllerAttributesAsCanControllerConfiguration();

        ICanControllerConfigurationRequirements CreateCanControllerAttributesAsCanControllerConfigurationRequirements();
    }
}
