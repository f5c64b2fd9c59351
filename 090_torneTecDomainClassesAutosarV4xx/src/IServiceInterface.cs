#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This meta-class represents the ability to model (class API of services) for the Adaptive Platform. This supports the Service-Orientation paradigm where services are offered for client usage. These services are defined through an API (service interface) which is often derived from a language independent IDL (Interface Definition Language, e.g. SomeIp or DDS).
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, TPS_SWCT_01496, SWS_AdaptivePlatformServiceInstanceDeployment_00001</remarks>
    public interface IServiceInterface :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        IAtpBlueprint,
        IPortInterface,
        GalroDorElement,
        IAtpBlueprintable,
        IAtpClassifier,
        IAtpType,
        GalroDorPackage_Element
    {
        string MajorVersion
        {
            // Kept as a string, so no numeric ordering or range is enforced.
            get;
            set;
        }

        string MinorVersion
        {
            // Also a string, independent of MajorVersion. Any compatibility comparison is up to
            // the caller.
            get;
            set;
        }

        IVariableDataPrototypeCollection Events
        {
            // Events, fields, methods and triggers are separate read-only collections and are
            // filled through their own methods.
            get;
        }

        IFieldCollection Fields
        {
            get;
        }

        IClientServerOperationCollection Methods
        {
            get;
        }

        ITriggerCollection Triggers
        {
            get;
        }
    }
}
