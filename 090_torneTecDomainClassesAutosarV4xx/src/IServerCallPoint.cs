#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Defines the possibility of an executable entity to call a client-serverOperation provided by some service.  This is achieved by establishing a reference to the ClientServerOperation.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00211</remarks>
    public interface IServerCallPoint :
        IIdentifiable,
        IAbstractAccessPoint,
        IAtpClassifier,
        IAtpFeature,
        IAtpStructureElement,
        IHasVariationPoint
    {
        IROperationInAtomicSwcInstanceRef OperationIref
        {
            // Settable, but CreateOperationIref is the way this contract offers to obtain a fresh
            // instance reference.
            get;
            set;
        }

        double Timeout
        {
            // A double cannot be null, so a value of 0 here does not by itself mean "no timeout".
            // Read HasTimeout to tell an unset timeout from one set to 0.
            get;
            set;
        }

        bool HasTimeout
        {
            // Flags whether Timeout carries a value. Callers should check it before treating
            // Timeout as meaningful.
            get;
            set;
        }
        #region Methods

        IROperationInAtomicSwcInstanceRef CreateOperationIref();
        #endregion
    }
}
