using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The address value is held only as a string in TpAddressProperty. Nothing in this interface
    /// parses it.
    /// </summary>
    public interface ITpAddress : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the content of the TpAddressProperty XML element, using a string value.
        /// </summary>
        string TpAddressProperty
        {
            get;
            set;
        }
    }
}
