/*
 * Declares an instance reference to a mode group seen through a required port of an atomic
 * software component. The context port ref names the port, and the target ref names the mode
 * declaration group prototype; both are get-only.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// RModeGroupInAtomicSwcInstanceRef
    /// </summary> 
    public interface IRModeGroupInAtomicSwcInstanceRef : IAtpInstanceRef, IModeGroupInAtomicSwcInstanceRef, IModeAccessPoint_ModeGroupIref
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
        /// TargetModeGroup
        /// </summary>
        IModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef
        {
            get;
        }
        #endregion
    }
}
