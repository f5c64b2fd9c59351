using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary> 
  /// UserDefinedCommunicationConnector provides a CommConnector which is software only. This kind of CommConnector is used for software components which are not mapped to an ECU, or to an ECU with a specialized RTE implementation. 
  /// </summary> 
  public class UserDefinedCommunicationConnector : AutosarIdentifiableObject, IUserDefinedCommunicationConnector {
    #region Private Fields

    /// <remarks> lowBound=1; upBound=1 </remarks> 
    private ICommunicationControllerObjectRef _commControllerRef;

    /// <remarks> lowBound=1; upBound=1 </remarks> 
    private string _createEcuWakeupSource;

    /// <remarks> lowBound=1; upBound=1 </remarks> 
    private string _dynamicPncToChannelMappingEnabled;

    /// <remarks> lowBound=1; upBound=1 </remarks> 
    private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;

    /// <remarks> lowBound=1; upBound=1 </remarks> 
    private IList<string> _pncFilterArrayMasks;

    /// <remarks> lowBound=0; upBound=1 </remarks> 
    private PncGatewayTypeEnum _pncGatewayType;

    /// <remarks> lowBound=0; upBound=1 </remarks> 
    private bool _hasPncGatewayType;

    /// <remarks> lowBound=0; upBound=1 </remarks> 
    private IVariationPoint _variationPoint;

    private static ITypeDescriptor _typeDescriptor = null;
    #endregion
    #region Constructors
    /// <summary> 
    /// Standard constructor. 
    /// </summary> 
    public UserDefinedCommunicationConnector() {
    }

    /// <summary> 
    /// Convenience Constructor which initializes child and reference properties with available parameters.
    /// </summary> 
    public UserDefinedCommunicationConnector(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary> 
    /// Convenience Constructor which initializes a new instance of <see cref="UserDefinedCommunicationConnector" /> with the given parameters.
    /// </summary> 
    public UserDefinedCommunicationConnector(string shortName)
      : base(shortName) {
    }
    #endregion
    #region Public Properties

    /// <summary> 
    /// Communication controller to which the ECU is currently connected.
    /// </summary> 
    public ICommunicationControllerObjectRef CommControllerRef {
      get {
        // The reference is created on first access with this connector as owner. It is therefore
        // never null to callers, so the null test in AcceptVisitor always passes.
        if (_commControllerRef == null) {
          _commControllerRef = new CommunicationControllerObjectRef(this);
        }
        return _commControllerRef;
      }
    }

    /// <summary> 
    /// Optional indication to create an ECU wake-up source if at least one allowed interface is filter-activated and the ECU is in a master role.
    /// If this attribute is set to "true", a wake-up source shall be created.
    /// </summary> 
    public string CreateEcuWakeupSource {
      get { return _createEcuWakeupSource; }
      set {
        // An invalid boolean text only produces a validator message. The value is still stored
        // below.
        if (!DomainClassHelpers.CheckBooleanFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CreateEcuWakeupSource", value, null));
        }
        _createEcuWakeupSource = value;
      }
    }

    /// <summary> 
    /// Dynamically select channel for PNC.
    /// If this attribute is set to "true", a channel will be determined dynamically at runtime.
    /// </summary> 
    public string DynamicPncToChannelMappingEnabled {
      get { return _dynamicPncToChannelMappingEnabled; }
      set {
        // As with CreateEcuWakeupSource, an invalid value is reported but still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DynamicPncToChannelMappingEnabled", value, null));
        }
        _dynamicPncToChannelMappingEnabled = value;
      }
    }

    /// <summary> 
    /// This attribute references for each in-port and out-port of the SW Component a RTE Event. 
    /// Such an event actually references a runnable entity.
    /// It implies the modeling of the software behavior and the connection to the exerting event of a runnable entity.
    /// Furthermore, it determines the queue between SW Component and the Communication Controller, 
    /// the priority of the mapped PDU or the signal that it is sent on, and the I-PDU timeout monitoring.
    /// </summary> 
    public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances {
      get {
        // Created on first access, so Count checks elsewhere never meet a null collection.
        if (_ecuCommPortInstances == null) {
          _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
        }
        return _ecuCommPortInstances;
      }
    }

    /// <summary> 
    /// Filter array mask of the connector.
    /// This list needs get exactly as many masks as the allowed interface has peer PNC filter
    /// array indication bytes.
    /// </summary> 
    public IList<string> PncFilterArrayMasks {
      get {
        // Created empty on first access. An empty list writes no PNC-FILTER-ARRAY-MASKS element.
        if (_pncFilterArrayMasks == null) {
          _pncFilterArrayMasks = new List<string>();
        }
        return _pncFilterArrayMasks;
      }
    }

    /// <summary> 
    /// Selects the pnc gateway type which enables or disables the EB forwarding for the hosting
    /// connector (see also [IREQ-90: CPS_PncCommunication] ).
    /// If this attribute is not set then the default value PncGatewayType is equal to "ACTIVEGATEWAY".
    /// Range:   ACTIVEGATEWAY Enabling of PNC-gateway and synchronous transmission of request frames at the next SYNC point after EB receipt.
    /// ACTIVEREQUEST Enabling of PNC-gateway and transmitting of request frames at next request point after EB receipt.
    /// PASSIVEGATEWAY Enabling of PNC-gateway and transmission of probe-request frames and further frames activated via Request Line at next request point after EB receipt.
    /// NONE Disabling of PNC-gateway.
    /// </summary> 
    public PncGatewayTypeEnum PncGatewayType {
      get {
        // Reading an optional value that was never set throws. Check HasPncGatewayType first, or
        // use GetPropertyValue, which returns null instead.
        if (!HasPncGatewayType) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'UserDefinedCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
        }
        return _pncGatewayType;
      }
      set {
        _pncGatewayType = value;
        // Assigning any value, including the enum default, marks the property as present.
        HasPncGatewayType = true;
      }
    }

    public bool HasPncGatewayType {
      get { return _hasPncGatewayType; }
      set { _hasPncGatewayType = value; }
    }

    /// <summary> 
    /// This attribute holds the VariationPoint representing the variability for the UserDefinedCommunicationConnector.
    /// </summary> 
    public IVariationPoint VariationPoint {
      get { return _variationPoint; }
      // Assigning a variation point makes this connector its parent. Assigning null does not reset
      // the parent of the previous one.
      set { _variationPoint = value; if (value != null) value.ParentElement = this; }
    }
    #endregion
    #region Referrable children
    /// <summary> 
    /// Return all child elements which can referenced via the reference properties.
    /// </summary> 
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject referrableObj = null;
        // Lookup order is port instances first, then Desc, AdminData, Introduction, Annotations
        // and VariationPoint. The first match wins if short names repeat.
        referrableObj = (IAutosarReferrableObject)EcuCommPortInstances[shortName];
        if (referrableObj != null) {
          return referrableObj;
        }
        if (Desc != null) {
          referrableObj = (IAutosarReferrableObject)Desc[shortName];
          if (referrableObj != null) {
            return referrableObj;
          }
        }
        if (AdminData != null) {
          referrableObj = (IAutosarReferrableObject)AdminData[shortName];
          if (referrableObj != null) {
            return referrableObj;
          }
        }
        if (Introduction != null) {
          referrableObj = (IAutosarReferrableObject)Introduction[shortName];
          if (referrableObj != null) {
            return referrableObj;
          }
        }
        referrableObj = (IAutosarReferrableObject)Annotations[shortName];
        if (referrableObj != null) {
          return referrableObj;
        }
        if (VariationPoint != null) {
          referrableObj = (IAutosarReferrableObject)VariationPoint[shortName];
          if (referrableObj != null) {
            return referrableObj;
          }
        }
        return null;
      }
    }
    #endregion
    #region Create child elements
    /// <summary>
    /// Any existing VariationPoint is replaced, not merged.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion
    #region Visit

    /// <summary> 
    /// Accept method of the visitor pattern.
    /// </summary> 
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // A deleted node and its whole subtree are skipped.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The node itself is always visited. Its children are visited only while the incremented
      // level is within MaxLevel, and the level is restored afterwards so sibling traversal is not
      // affected.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel) {
        if (ShortNameFragments.Count > 0) {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
        if (LongName != null) {
          LongName.AcceptVisitor(visitor, "LongName");
        }
        if (Desc != null) {
          Desc.AcceptVisitor(visitor, "Desc");
        }
        if (AdminData != null) {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
        if (Introduction != null) {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
        if (Annotations.Count > 0) {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
        if (CommControllerRef != null) {
          CommControllerRef.AcceptVisitor(visitor, "CommControllerRef");
        }
        if (EcuCommPortInstances.Count > 0) {
          EcuCommPortInstances.AcceptVisitor(visitor, "EcuCommPortInstances");
        }
        if (VariationPoint != null) {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      visitor.CurrentLevel--;
    }
    #endregion
    #region ITypeDescriptor ITypeDescriptor

    /// <summary> 
    /// Returns the descriptor for this class which includes the represented UML-Stereotype, UML-Class-Comment, all UML-property and UML-association-information.
    /// </summary> 
    public static new ITypeDescriptor TypeDescriptor {
      get {
        // Built once on first access and shared by all instances. The property descriptors are
        // taken from the interface helpers, so their metadata comes from there.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(UserDefinedCommunicationConnector));
          _typeDescriptor.XsdName = "USER-DEFINED-COMMUNICATION-CONNECTOR";
          _typeDescriptor.QualifiedName = "UserDefinedCommunicationConnector";
          _typeDescriptor.Description = "This element allows the modeling of arbitrary Communication Connectors.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedCommunicationConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are listed in the same order in which the XML elements are
          // written and read.
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CommControllerRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CreateEcuWakeupSource"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["DynamicPncToChannelMappingEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["EcuCommPortInstances"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncFilterArrayMasks"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncGatewayType"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }
    #endregion
    #region PropertyValue

    /// <summary>
    /// found is set to false for an unknown name, so callers can tell a missing property from a
    /// property whose value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      // Base-class properties are resolved first, so a name known to the base class never reaches
      // this switch.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) {
        return result;
      }
      switch (propertyName) {
      case "CommControllerRef":
        found = true;
        return CommControllerRef;

      case "CreateEcuWakeupSource":
        found = true;
        return CreateEcuWakeupSource;

      case "DynamicPncToChannelMappingEnabled":
        found = true;
        return DynamicPncToChannelMappingEnabled;

      case "EcuCommPortInstances":
        found = true;
        return EcuCommPortInstances;

      case "PncFilterArrayMasks":
        found = true;
        return PncFilterArrayMasks;

      case "PncGatewayType":
        found = true;
        // This guard keeps generic property access from throwing for an unset optional value.
        if (HasPncGatewayType) {
          return PncGatewayType;
        }
        return null;

      case "VariationPoint":
        found = true;
        return VariationPoint;
      default:
        found = false;
        break;
      }
      return null;
    }

    /// <summary>
    /// Returns false for a name that neither the base class nor this class knows.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) {
        return true;
      }
      switch (propertyName) {
      case "CommControllerRef":
        // The reference object is created by its getter and cannot be replaced. Change its
        // contents instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedCommunicationConnector.CommControllerRef' is readonly.");

      case "CreateEcuWakeupSource":
        CreateEcuWakeupSource = value as string;
        return true;

      case "DynamicPncToChannelMappingEnabled":
        DynamicPncToChannelMappingEnabled = value as string;
        return true;

      case "EcuCommPortInstances":
        // The collection is emptied before the cast, so a value that is not an enumerable of port
        // instances throws after the old contents are gone.
        EcuCommPortInstances.Clear();
        foreach (ICommunicationConnector_EcuCommPortInstance element in ((IEnumerable<ICommunicationConnector_EcuCommPortInstance>)value)) {
          EcuCommPortInstances.Add(element);
        }
        return true;

      case "PncFilterArrayMasks":
        // This replaces the whole list. A null or wrongly typed value throws after the clear.
        PncFilterArrayMasks.Clear();
        foreach (string element in ((IEnumerable<string>)value)) {
          PncFilterArrayMasks.Add(element);
        }
        return true;

      case "PncGatewayType":
        // A null value only clears the flag. The stored enum value stays, but the getter hides it
        // until the property is set again.
        if (value == null) {
          HasPncGatewayType = false;
        } else {
          PncGatewayType = (PncGatewayTypeEnum)value;
        }
        return true;

      case "VariationPoint":
        VariationPoint = value as IVariationPoint;
        return true;
      default:
        return false;
      }
      return false;
    }
    #endregion
    #region DeleteChild
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      // The child's own children are removed first, then it is marked deleted, and only then is it
      // detached from this object. Deleted objects are skipped by AcceptVisitor.
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-valued children are matched by reference identity, not by equality.
      if (objectToBeDeleted == null || (object)LongName == (object)objectToBeDeleted) {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Desc == (object)objectToBeDeleted) {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)AdminData == (object)objectToBeDeleted) {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Introduction == (object)objectToBeDeleted) {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EcuCommPortInstances.Contains(objectToBeDeleted as ICommunicationConnector_EcuCommPortInstance)) {
        EcuCommPortInstances.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)VariationPoint == (object)objectToBeDeleted) {
        VariationPoint = null;
        return;
      }
      // This is reached when a non-null object is none of this connector's children. It has
      // already been marked deleted by then.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region Write Xml
    /// <summary>
    /// Base elements are written first so the output keeps the order that ReadElementsFromXml
    /// expects.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      // write out base object elements
      base.WriteElementsAsXml(xmlWriter);
      // write out CommControllerRef
      if (CommControllerRef != null && !(string.IsNullOrEmpty(CommControllerRef.TargetPath))) {
        xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
        CommControllerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // write out CreateEcuWakeupSource
      if (CreateEcuWakeupSource != null) {
        xmlWriter.WriteStartElement("CREATE-ECU-WAKEUP-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CreateEcuWakeupSource);
        xmlWriter.WriteEndElement();
      }
      // write out DynamicPncToChannelMappingEnabled
      if (DynamicPncToChannelMappingEnabled != null) {
        xmlWriter.WriteStartElement("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DynamicPncToChannelMappingEnabled);
        xmlWriter.WriteEndElement();
      }
      // write out EcuCommPortInstances
      if (EcuCommPortInstances.Count > 0) {
        xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ICommunicationConnector_EcuCommPortInstance element in ((IEnumerable<ICommunicationConnector_EcuCommPortInstance>)EcuCommPortInstances)) {
          // Each of these loops runs at most once because of the break, so it works as a type
          // test. An instance that matches none of the three port interfaces is not written at
          // all.
          while (element is IFramePort) {
            IFramePort _IFramePort = (IFramePort)element;
            xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.ArNamespaceUrl);
            _IFramePort.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (element is IIPduPort) {
            IIPduPort _IIPduPort = (IIPduPort)element;
            xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.ArNamespaceUrl);
            _IIPduPort.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (element is IISignalPort) {
            IISignalPort _IISignalPort = (IISignalPort)element;
            xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.ArNamespaceUrl);
            _IISignalPort.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
        }
        xmlWriter.WriteEndElement();
      }
      // write out PncFilterArrayMasks
      if (PncFilterArrayMasks.Count > 0) {
        xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASKS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (string element in PncFilterArrayMasks) {
          xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASK", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(element);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // write out PncGatewayType
      if (HasPncGatewayType) {
        xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        // The enum member name is written as the element text, and reading parses that same name
        // back.
        string tempString0 = PncGatewayType.ToString();
        xmlWriter.WriteString(tempString0);
        xmlWriter.WriteEndElement();
      }
      // write out VariationPoint
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion
    #region Read Xml
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      // Base elements must be consumed first, so the reader sits on the first element of this
      // class.
      base.ReadElementsFromXml(xmlReader);
      // Elements are read in a fixed schema order. Each block reads only when the current node has
      // the expected name. An element that appears out of order is left unread here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF") {
        CommControllerRef.ReadFromXml(xmlReader);
        // ReadFromXml leaves the reader on the reference's end tag, and this Read moves past it to
        // the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CREATE-ECU-WAKEUP-SOURCE") {
        // A self-closing element has no text node. In that case the property keeps its previous
        // value, and only the single Read below runs.
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CREATE-ECU-WAKEUP-SOURCE");
          CreateEcuWakeupSource = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED") {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
          DynamicPncToChannelMappingEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES") {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          // The loop ends only at the matching end tag. Every other node goes to
          // HandleUnexpectedXmlNode.
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT") {
              EcuCommPortInstances.AddNewFramePort(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT") {
              EcuCommPortInstances.AddNewIPduPort(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT") {
              EcuCommPortInstances.AddNewISignalPort(null).ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES") {
              break;
            } else {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-COMM-PORT-INSTANCES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS") {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASK") {
              // The reader steps from the start tag onto the text. ReadContentAsString then leaves
              // it on the end tag, which the next Read skips.
              string xml_PNC_FILTER_ARRAY_MASK_string = String.Empty;
              if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                xml_PNC_FILTER_ARRAY_MASK_string = xmlReader.ReadContentAsString();
              }
              PncFilterArrayMasks.Add(xml_PNC_FILTER_ARRAY_MASK_string);
              xmlReader.Read();
            } else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS") {
              break;
            } else {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-FILTER-ARRAY-MASKS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE") {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-GATEWAY-TYPE");
          PncGatewayTypeEnum tempValue;
          // If the text is not a PncGatewayTypeEnum member name, TryParseEnum returns false.
          // PncGatewayType is then not assigned, and HasPncGatewayType stays as it was.
          if (XmlFormatUtilities.TryParseEnum<PncGatewayTypeEnum>(xmlReader.ReadContentAsString(), out tempValue, this, "PncGatewayType")) {
            PncGatewayType = tempValue;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // This replaces any VariationPoint already present with a new one from the factory. The
        // setter makes this connector its parent.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
