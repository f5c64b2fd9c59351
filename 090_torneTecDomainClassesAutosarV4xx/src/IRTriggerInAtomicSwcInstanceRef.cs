using System.Linq;
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// RTriggerInAtomicSwcInstanceRef
    /// 
    /// new, this attribute has been taken from Mentor
    /// </summary> 
    public interface IRTriggerInAtomicSwcInstanceRef : IAtpInstanceRef, ITriggerInAtomicSwcInstanceRef
    {
        #region Properties

        /// <summary>
        /// ContextPRRef
        /// </summary>
        IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
        {
            // The required port that carries the trigger.
            get;
        }

        /// <summary>
        /// TargetTrigger
        /// </summary>
        ITriggerObjectRef TargetTriggerRef
        {
            // The trigger reached through ContextRPortRef.
            get;
        }
        #endregion
    }
}
