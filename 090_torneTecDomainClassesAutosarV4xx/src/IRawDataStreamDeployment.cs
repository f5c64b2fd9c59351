/*
 * Declares a raw data stream deployment that carries one get-only reference to an abstract raw
 * data stream interface. It also inherits the uploadable deployment and package element contracts.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// RawDataStreamDeployment
    /// </summary> 
    public interface IRawDataStreamDeployment : IAutosarObject, IIdentifiable, IHasVariationPoint, IUploadableDeploymentElement, IUploadablePackageElement
    {
        #region Properties

        /// <summary>
        /// RawDataStreamInterface
        /// </summary>
        IAbstractRawDataStreamInterfaceObjectRef RawDataStreamInterfaceRef
        {
            get;
        }
        #endregion
    }
}
