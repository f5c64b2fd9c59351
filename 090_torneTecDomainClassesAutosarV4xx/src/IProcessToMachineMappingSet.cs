using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a set of <tt>ProcessToMachineMappers</tt> Autosar entity.
    /// </summary> 
    public interface IProcessToMachineMappingSet : IAutosarObject, IIdentifiable, IHasVariationPoint, IUploadableDeploymentElement, IUploadablePackageElement
    {
        #region Properties

        /// <summary>
        /// Gets the collection of <tt><tt>ProcessToMachineMappings</tt>only.</tt>.
        /// </summary> 
        IProcessToMachineMappingCollection ProcessToMachineMappings
        {
            // Get-only: mappings are added or removed through the collection, not by replacing it.
            get;
        }
        #endregion
    }
}
