/*
 * Declares an instance reference to a client-server operation required through a port of an atomic
 * software component. It combines a context required-port ref with the target operation ref, and
 * both are get-only.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// ROperationInAtomicSwcInstanceRef
    /// </summary> 
    public interface IROperationInAtomicSwcInstanceRef : IAtpInstanceRef, IOperationInAtomicSwcInstanceRef
    {
        #region Properties

        /// <summary>
        /// ContextPort
        /// </summary>
        IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
        {
            get;
        }

        /// <summary>
        /// TargetRequiredOperation
        /// </summary>
        IClientServerOperationObjectRef TargetRequiredOperationRef
        {
            get;
        }
        #endregion
    }
}
