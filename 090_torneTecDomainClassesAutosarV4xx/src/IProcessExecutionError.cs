using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessExecutionError</tt> Autosar entity.
    /// </summary> 
    public interface IProcessExecutionError : IAutosarObject, IIdentifiable, IHasVariationPoint, IUploadableDeploymentElement, IUploadablePackageElement
    {
        #region Properties

        /// <summary>
        /// Kind of Error.
        /// </summary> 
        string ExecutionError
        {
            // The error kind is kept as a raw string, so the interface enforces no value range or
            // numeric format.
            get;
            set;
        }
        #endregion
    }
}
