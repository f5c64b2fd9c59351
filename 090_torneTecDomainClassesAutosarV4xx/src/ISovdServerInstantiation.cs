using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class defines a SOVD Server Instantiation.
    /// </summary>
    public interface ISovdServerInstantiation : IAutosarObject, IIdentifiable, ISovdModuleInstantiation, IMachine_ModuleInstantiation
    {
        /// <summary>
        /// Sets or gets the property Component Qualifier
        /// </summary>
        /// <value>The value of the property as string</value>
        String ComponentQualifier { get; set; }
    }
}
