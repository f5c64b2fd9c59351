/*
 * Declares an instance reference to a required port prototype within an executable. The path to it
 * is given by a root component prototype ref, a collection of component prototype refs and the
 * target port ref.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// PortPrototypeInExecutableInstanceRef
    /// This is a Vector Extension
    /// </summary> 
    public interface IRPortPrototypeInExecutableInstanceRef : IAtpInstanceRef, IAbstractPortPrototypeInExecutableInstanceRef
    {
        #region Properties

        /// <summary>
        /// ContextRootSwComponentPrototype
        /// </summary>
        IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
        {
            get;
        }

        /// <summary>
        /// ContextSwComponentPrototype
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
        {
            // A collection rather than a single ref, so the context can name more than one
            // component prototype.
            get;
        }

        /// <summary>
        /// TargetRPortPrototype
        /// </summary>
        IRPortPrototypeObjectRef TargetRPortPrototypeRef
        {
            get;
        }
        #endregion
    }
}
