/*
 * Declares the service needs for a diagnostic indicator status, usable as a service item in BSW
 * module and service dependencies and in SWC service dependencies.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIndicatorStatusNeeds : IAutosarObject, IIdentifiable, IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
        DiagnosticIndicatorTypeEnum Type {get;set;}

        bool HasType {get;set;}
    }
}
