using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessDesign</tt> Autosar entity.
    /// </summary> 
    public interface IProcessDesign : IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Reference to the <tt><tt>ExecutableEntity</tt>s</tt>.
        /// </summary> 
        IExecutableObjectRefCollection ExecutableRefs
        {
            // Get-only: callers change the referenced executables through the collection itself
            // rather than by swapping it for another instance.
            get;
        }

    }
}
