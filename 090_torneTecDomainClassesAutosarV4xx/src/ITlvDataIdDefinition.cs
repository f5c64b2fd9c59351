using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>In a DataIdDefinitionSet, a single DataIdDefinition associates an Id with a data element, e.g. an AUTOSAR BSW module, an AUTOSAR SWC, or any element in an AUTOSAR ECU description.Tags: atp.Status=draft</para>
    /// </summary>
    public interface ITlvDataIdDefinition : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the content of the Id XML element, using a string value.
        /// </summary>
        string Id
        {
            // A string, so the numeric form of the Id is not checked here. It is the key that
            // associates this definition with its data element.
            get;
            set;
        }

        /// <summary>
        /// Gets the content of the TlvArgumentRef subelement of the TLV_DATA_ID_DEFINITION element.
        /// <para>A reference to an argument of interface(ApplicationError or FunctionPrototype). For example, in OBDTidData, it is mapped to the PArgumentDataPrototype, which presents the actual variables of OBDTidData.</para>
        /// </summary>
        IArgumentDataPrototypeObjectRef TlvArgumentRef { get; }

        /// <summary>
        /// Gets the content of the TlvImplementationDataTypeElementRef subelement of the TLV_DATA_ID_DEFINITION element.
        /// <para>A reference to an element in a SW record data type, which is mapped to this Id</para>
        /// </summary>
        IAbstractImplementationDataTypeElementObjectRef TlvImplementationDataTypeElementRef { get; }

        /// <summary>
        /// Gets the content of the TlvRecordElementRef subelement of the TLV_DATA_ID_DEFINITION element.
        /// <para>A reference to a record element descibed in CompuMethod so that its value can be converted.</para>
        /// </summary>
        IApplicationRecordElementObjectRef TlvRecordElementRef { get; }
    }
}
