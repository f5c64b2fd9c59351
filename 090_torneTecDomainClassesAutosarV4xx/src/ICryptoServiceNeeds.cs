/*
 * Declares a component's crypto service needs: algorithm family and mode, a key description and a
 * maximum key length, all as plain strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceNeeds : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        string AlgorithmFamily
        {
          get;
          set;
        }

        string AlgorithmMode
        {
          get;
          set;
        }

        string CryptoKeyDescription
        {
          get;
          set;
        }

        /// <summary>
        /// Held as a string, so callers parse it and no upper bound is enforced here.
        /// </summary>
        string MaximumKeyLength
        {
          get;
          set;
        }

    } // ICryptoServiceNeeds
} // torneTec.DomainClasses.Autosar V4xx
