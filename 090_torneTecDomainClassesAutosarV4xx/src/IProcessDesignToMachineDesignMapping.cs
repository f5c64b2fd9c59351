using System.Linq.Expressions;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessDesignToMachineDesignMapping</tt>
    /// Autosar entity.
    /// </summary> 
    public interface IProcessDesignToMachineDesignMapping : IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        #region Properties

        #region /MachineDesignRef

        /// <summary>
        /// Reference to the <tt>MachineDesign</tt> entity.
        /// </summary> 
        IMachineDesignObjectRef MachineDesignRef
        {
            // Get-only: the reference object belongs to the mapping, and callers fill it in place
            // instead of replacing it.
            get;
        }

        #endregion

        #region /ProcessDesignRef

        /// <summary>
        /// Reference to the <tt>ProcessDesign</tt> entity.
        /// </summary> 
        IProcessDesignObjectRef ProcessDesignRef
        {
            // Together with MachineDesignRef this forms the pair the mapping links; neither
            // reference can be swapped out from outside.
            get;
        }
        #endregion

        #endregion
    }
}
