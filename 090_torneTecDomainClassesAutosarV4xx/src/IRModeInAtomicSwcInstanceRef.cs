/*
 * Declares an instance reference to one mode declaration reached through a required port, plus a
 * collection of such references that grows through AddNew. The path runs from the context port
 * through the context mode declaration group prototype to the target mode declaration.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// RModePrototypeInAtomicSwcInstanceRef
    /// </summary>
    public interface IRModeInAtomicSwcInstanceRef : IAtpInstanceRef
    {
        #region Properties

        /// <summary>
        /// ContextPort
        /// </summary>
        IAbstractRequiredPortPrototypeObjectRef ContextPortRef
        {
            get;
        }

        /// <summary>
        /// ContextModeDeclarationGroupPrototypeRef
        /// </summary>
        IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
        {
            get;
        }

        /// <summary>
        /// TargetModeDeclaration
        /// </summary>
        IModeDeclarationObjectRef TargetModeDeclarationRef
        {
            // All three refs are get-only, so this interface gives no way to replace the reference
            // objects themselves.
            get;
        }

        #endregion
    }

    /// <summary>
    /// RModeInAtomicSwcInstanceRefCollection
    /// </summary> 
    public interface IRModeInAtomicSwcInstanceRefCollection : IAutosarObjectCollection<IRModeInAtomicSwcInstanceRef>
    {
        #region Methods

        /// <summary>
        /// AddNew
        /// </summary> 
        IRModeInAtomicSwcInstanceRef AddNew();

        #endregion
    }
}
