#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Specifies the technology for a serialization including the precise protocol and version.
    /// </summary>
    /// <remarks>AUTOSAR 4.1.1, SWS_SerializationTechnology_00018</remarks>
    public interface ISerializationTechnology :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        GalroDorPackage_Element
    {
        string Protocol
        {
            // Kept as free text. Nothing in this contract checks the protocol name, so a null or
            // empty value is not rejected at this level.
            get;
            set;
        }

        string Version
        {
            // Held as a string, not a number, so versions are compared as text and "1.10" does not
            // sort after "1.9".
            get;
            set;
        }
    }
}
