#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of SerializationTechnology.
    /// </summary>
    /// <remarks>AUTOSAR 4.3.1, SWS_SerializationTechnology_00040</remarks>
    public interface ISerializationTechnologyObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SerializationTechnologySubtypesEnum Dest
        {
            // Dest names which SerializationTechnology subtype the reference is qualified for. It
            // is stored separately from Target, so the two can be read and set independently.
            get;
            set;
        }

        ISerializationTechnology Target
        {
            // Target is the referenced element itself, typed as the common
            // ISerializationTechnology interface.
            get;
            set;
        }

        #endregion
    }
}
