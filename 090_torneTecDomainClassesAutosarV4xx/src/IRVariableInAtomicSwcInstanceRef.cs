using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// RVariableInAtomicSwcInstanceRef
    /// 
    /// new, this attribute has been taken from Mentor
    /// </summary>
    public interface IRVariableInAtomicSwcInstanceRef : IAtpInstanceRef
    {
        #region Properties

        /// <summary>
        /// ContextPortRef
        /// </summary>
        IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
        {
            // The required port that carries the data element.
            get;
        }

        /// <summary>
        /// TargetDataElement
        /// </summary>
        IVariableDataPrototypeObjectRef TargetDataElementRef
        {
            // The data element reached through ContextRPortRef.
            get;
        }
        #endregion
    }
}
