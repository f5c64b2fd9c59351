/*
 * Declares a mapping of a client-server operation onto a call signal and a return signal, with a
 * serializer reference and two length settings held as text. The operation instance reference is
 * the only settable reference and has a Create companion. The serializer and signal references
 * have only getters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  //======================================================================================
  [DomBaseCode(DomBaseCodeSpecial.AutosarFinalType)]
  public partial interface IClientServerToSignalMapping : IAutosarObject, IComparable, IXmlFormat, IDataMapping, IHasVariationPoint, ISystemMapping_DataMapping
  {
    // Reference properties
    [XmlElement("SERIALIZER-REF", Namespace = "")]
    ISerializationTechnologyObjectRef SerializerRef { get; }

    /// <summary>
    /// Settable, unlike SerializerRef above and the signal references below.
    /// </summary>
    [XmlElement("CLIENT-SERVER-OPERATION-IREF", Namespace = "")]
    IOperationInSystemInstanceRef ClientServerOperationIref { get; set; }
    /// <summary>
    /// Returns an operation reference of the property's type; the interface does not promise it is
    /// stored in ClientServerOperationIref.
    /// </summary>
    IOperationInSystemInstanceRef CreateClientServerOperationIref();


    // Containment properties
    [XmlElement("CALL-SIGNAL-REF", Namespace = "")]
    ISystemSignalObjectRef CallSignalRef { get; }

    /// <summary>
    /// No setter, matching CallSignalRef.
    /// </summary>
    [XmlElement("RETURN-SIGNAL-REF", Namespace = "")]
    ISystemSignalObjectRef ReturnSignalRef { get; }

    // Attribute properties
    [XmlElement("LENGTH-CLIENTID", Form = XmlSchemaForm.Unqualified)]
    string LengthClientId { get; set; }

    /// <summary>
    /// Stored as a string like LengthClientId, so no numeric range or format is enforced by this
    /// interface; Unqualified keeps the element name outside any namespace.
    /// </summary>
    [XmlElement("LENGTH-SEQUENCE-COUNTER", Form = XmlSchemaForm.Unqualified)]
    string LengthSequenceCounter { get; set; }

  } // interface IClientServerToSignalMapping
  //======================================================================================
}
