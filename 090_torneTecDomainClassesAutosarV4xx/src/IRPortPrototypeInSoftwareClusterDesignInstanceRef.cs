/*
 * Declares an instance reference to a required port prototype within a software cluster design. A
 * root cluster-design component prototype ref starts the path, a collection of component prototype
 * refs adds further context, and the target ref names the port.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// IRPortPrototypeInSoftwareClusterDesignInstanceRef
    /// </summary> 
    public interface IRPortPrototypeInSoftwareClusterDesignInstanceRef : IAtpInstanceRef, IAbstractPortPrototypeInSoftwareClusterDesignInstanceRef
    {
        #region Properties

        /// <summary>
        /// ContextRootSwClusterDesignComponentPrototypeRef
        /// </summary> 
        IRootSwClusterDesignComponentPrototypeObjectRef ContextRootSwClusterDesignComponentPrototypeRef
        {
            // All three members are get-only, so this interface exposes no way to replace them
            // with other reference objects.
            get;
        }

        /// <summary>
        /// ContextSwClusterDesignComponentPrototypeRefs
        /// </summary> 
        ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
        {
            get;
        }

        /// <summary>
        /// TargetRPortPrototypeRef
        /// </summary> 
        IRPortPrototypeObjectRef TargetRPortPrototypeRef
        {
            get;
        }
        #endregion
    }
}
