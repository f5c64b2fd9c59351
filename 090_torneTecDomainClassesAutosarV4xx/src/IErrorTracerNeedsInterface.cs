using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is a fault reporting service that additionally captures a trace of precursor errors. This trace can be analysed in order to identify the root cause error.
    /// </summary>
    public partial interface IErrorTracerNeeds : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        /// <summary>
        /// Accessor for model aggregation 'tracedFailure' of object class 'ErrorTracerNeeds'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IErrorTracerNeeds_TracedFailuresCollection TracedFailures
        {
            // Mixed-type collection; add failures with the typed factory methods.
            get;
        }

    }
}
