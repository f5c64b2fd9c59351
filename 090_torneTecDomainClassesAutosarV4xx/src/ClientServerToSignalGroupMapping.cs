/*
 * Declares the shape of a mapping from one client-server operation onto system signal groups, in
 * the XML layout of its serialized form: each member's XmlElement or XmlArray attribute fixes the
 * element name it is read and written under. Each optional single child is a get/set property
 * paired with a Create method that returns the same child type. The request and response group
 * references and both mapping collections have only getters, so they cannot be replaced through
 * this interface. A companion collection interface adds composite type mappings by concrete kind
 * and queries them by subtype.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  //======================================================================================
  [DomBaseCode(DomBaseCodeSpecial.AutosarFinalType)]
  public partial interface IClientServerToSignalGroupMapping : IAutosarObject, IComparable, IXmlFormat, IDataMapping, IHasVariationPoint, ISystemMapping_DataMapping
  {
    // Reference properties
    [XmlElement("MAPPED-OPERATION-IREF", Namespace = "")]
    IOperationInSystemInstanceRef MappedOperationIref { get; set; }
    /// <summary>
    /// Returns a value of the same type as MappedOperationIref; this interface does not say whether
    /// the result is also stored in the property, so a caller that needs it set should assign it.
    /// </summary>
    IOperationInSystemInstanceRef CreateMappedOperationIref();

    // Containment properties
    [XmlElement("REQUEST-GROUP-REF", Namespace = "")]
    ISystemSignalGroupObjectRef RequestGroupRef { get; }

    /// <summary>
    /// As with RequestGroupRef there is no setter, so the reference object itself cannot be swapped
    /// here, only acted on through what it exposes.
    /// </summary>
    [XmlElement("RESPONSE-GROUP-REF", Namespace = "")]
    ISystemSignalGroupObjectRef ResponseGroupRef { get; }

    /// <summary>
    /// Settable single child written as SEQUENCE-COUNTER; CreateSequenceCounter below supplies an
    /// instance of its type.
    /// </summary>
    [XmlElement("SEQUENCE-COUNTER", Namespace = "")]
    ISequenceCounterMapping SequenceCounter { get; set; }
    /// <summary>
    /// Same Create pattern as CreateMappedOperationIref: returns an ISequenceCounterMapping without
    /// the interface promising it is assigned to SequenceCounter.
    /// </summary>
    ISequenceCounterMapping CreateSequenceCounter();

    /// <summary>
    /// Settable single child written as CLIENT-ID, paired with CreateClientId.
    /// </summary>
    [XmlElement("CLIENT-ID", Namespace = "")]
    IClientIdMapping ClientId { get; set; }
    IClientIdMapping CreateClientId();

    /// <summary>
    /// Order is set only on this member of the interface. Each item's element name follows its
    /// runtime type, and on reading, the element name picks which of the two listed types is
    /// created.
    /// </summary>
    [XmlArray("COMPOSITE-TYPE-MAPPINGS", Namespace = "", Order = 290)]
    [XmlArrayItem("CLIENT-SERVER-ARRAY-TYPE-MAPPING", typeof(IClientServerArrayTypeMapping), Namespace = "")]
    [XmlArrayItem("CLIENT-SERVER-RECORD-TYPE-MAPPING", typeof(IClientServerRecordTypeMapping), Namespace = "")]
    IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection CompositeTypeMappings { get; }

    /// <summary>
    /// Settable single child written as EMPTY-SIGNAL, paired with CreateEmptySignal.
    /// </summary>
    [XmlElement("EMPTY-SIGNAL", Namespace = "")]
    IEmptySignalMapping EmptySignal { get; set; }
    /// <summary>
    /// Returns an IEmptySignalMapping for use with EmptySignal; the same assignment caveat applies
    /// as for the other Create methods.
    /// </summary>
    IEmptySignalMapping CreateEmptySignal();

    /// <summary>
    /// Three item kinds share one collection, and the element name of each item picks its type, as
    /// in COMPOSITE-TYPE-MAPPINGS, but here no Order is given.
    /// </summary>
    [XmlArray("PRIMITIVE-TYPE-MAPPINGS", Namespace = "")]
    [XmlArrayItem("CLIENT-SERVER-OPERATION-ARGUMENT-IMPLEMENTATION-VALUE", typeof(IClientServerOperationArgumentImplementationValue), Namespace = "")]
    [XmlArrayItem("CLIENT-SERVER-OPERATION-RESULT-IMPLEMENTATION-VALUE", typeof(IClientServerOperationResultImplementationValue), Namespace = "")]
    [XmlArrayItem("PARAMETER-VALUE-ENTITY-PROPS", typeof(IParameterValueEntityProps), Namespace = "")]
    IClientServerPrimitiveTypeMappingCollection PrimitiveTypeMappings { get; }

    /// <summary>
    /// Settable single child written as APPLICATION-ERROR, paired with CreateApplicationError.
    /// </summary>
    [XmlElement("APPLICATION-ERROR", Namespace = "")]
    IApplicationErrorMapping ApplicationError { get; set; }
    IApplicationErrorMapping CreateApplicationError();

  } // interface IClientServerToSignalGroupMapping
  //======================================================================================

  //======================================================================================
  [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
  public partial interface IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection : IAutosarObjectCollection<IClientServerToSignalGroupMapping_CompositeTypeMapping>
  {
    // new (for subelements with contained elements' names)
  	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "New", Justification = "New is used for consistency")]
		new TT AddNew<TT>() where TT: class, IClientServerToSignalGroupMapping_CompositeTypeMapping;

    // Operators
    IClientServerArrayTypeMapping AddNewClientServerArrayTypeMapping();
    /// <summary>
    /// Together with AddNewClientServerArrayTypeMapping, this gives a typed adder for each of the
    /// two item kinds listed on CompositeTypeMappings, next to the generic AddNew&lt;TT&gt;.
    /// </summary>
    IClientServerRecordTypeMapping AddNewClientServerRecordTypeMapping();

    // subcollection queries
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IClientServerToSignalGroupMapping_CompositeTypeMapping;

  } // interface IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection
  //======================================================================================
}
