/*
 * Declares an instance reference to a required port inside a composition. The context component
 * prototype ref selects the component instance, the target ref selects its required port, and both
 * are get-only.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// RPortPrototypeInCompositionInstanceRef
    /// </summary> 
    public interface IRPortInCompositionInstanceRef : IAtpInstanceRef, IPortInCompositionTypeInstanceRef, ITdEventVfbPort_PortPrototypeIref, IDelegationSwConnector_InnerPortIref
    {
        #region Properties

        /// <summary>
        /// ContextComponent:
        /// </summary>
        ISwComponentPrototypeObjectRef ContextComponentRef
        {
            get;
        }

        /// <summary>
        /// TargetRPortRef
        /// </summary>
        IAbstractRequiredPortPrototypeObjectRef TargetRPortRef
        {
            get;
        }
        #endregion
    }
}
