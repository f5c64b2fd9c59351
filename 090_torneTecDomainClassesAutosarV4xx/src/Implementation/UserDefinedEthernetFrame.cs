/*
 * Models one user-defined Ethernet frame as a node in an AUTOSAR object tree. It holds a variation
 * point, a frame length kept as text and a lazily created collection of PDU-to-frame mappings, and
 * sets each child's parent link to this object. Short-name lookup, visiting, reflective get/set,
 * deletion and XML writing and reading all handle the inherited members first and this class's
 * three members after them, always in the order VariationPoint, FrameLength, PduToFrameMappings.
 * The XML reader depends on that order: it consumes each element only if it appears at that
 * position.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  using System;
  using System.Collections.Generic;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;



  public class UserDefinedEthernetFrame  : AutosarIdentifiableObject, IUserDefinedEthernetFrame, GalroDorPackage_Element {

    // ----- constructors -----
    public UserDefinedEthernetFrame() {
    }
    /// <summary>
    /// Passes the parent straight to the base class, which keeps it as the owning element.
    /// </summary>
    public UserDefinedEthernetFrame( IAutosarObjectBase parent):base(parent) {
    }
    public UserDefinedEthernetFrame(string shortName):base(shortName) {
    }

    #region Properties

    // ----- property 'variationPoint' -----
    /// <summary>
    /// xsd:element name=VARIATION-POINT
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Setting a non-null value makes this frame its parent element. Setting null only clears the
    /// field.
    /// </summary>
    public IVariationPoint VariationPoint {
      get {
        return _variationPoint;
      }
      set {
        _variationPoint = value;
        if (value != null) {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    // ----- property 'frameLength' -----
    /// <summary>
    /// xsd:element name=FRAME-LENGTH
    /// </summary>
    private string _frameLength;
    /// <summary>
    /// Holds the length as the raw string from the model rather than a parsed number, so values are
    /// written back exactly as they were read.
    /// </summary>
    public string FrameLength {
      get {
        return _frameLength;
      }
      set {
        // A value that fails the integer facet check is reported to the validator but still
        // stored: the setter never rejects input.
        if (!DomainClassHelpers.CheckIntegerFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,
            "FrameLength", value, null));
        }
        _frameLength = value;
      }
    }

    // ----- property 'pduToFrameMappings' -----
    /// <summary>
    /// xsd:element name=PDU-TO-FRAME-MAPPINGS
    /// </summary>
    private IPduToFrameMappingCollection _pduToFrameMappings;
    /// <summary>
    /// The collection is created on first read with this frame as its owner. Even the count checks
    /// in the visitor, writer and delete code create an empty collection if none exists yet.
    /// </summary>
    public IPduToFrameMappingCollection PduToFrameMappings { 
      get {
        if (_pduToFrameMappings == null) {
          _pduToFrameMappings = new PduToFrameMappingCollection(this);
        }
        return _pduToFrameMappings;
      }
    }
    #endregion

    #region AutosarIdentifiableObjectMembers

    /// <summary>
    /// Searches the children in a fixed order and returns the first match: mappings, Desc,
    /// AdminData, Introduction, Annotations, then VariationPoint. If a mapping and an annotation
    /// share a short name, the mapping is found and the annotation is shadowed. Returns null when
    /// nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject _returnedObject;
        if ((_returnedObject = PduToFrameMappings[shortName]) != null)
          return _returnedObject;
        if (Desc != null) {
          if ((_returnedObject = ((IAutosarObject)Desc)[shortName]) != null)
            return _returnedObject;
        }
        if (AdminData != null) {
          if ((_returnedObject = ((IAutosarObject)AdminData)[shortName]) != null)
            return _returnedObject;
        }
        if (Introduction != null) {
          if ((_returnedObject = ((IAutosarObject)Introduction)[shortName]) != null)
            return _returnedObject;
        }
       
        if ((_returnedObject = Annotations[shortName]) != null)
          return _returnedObject;


        if (VariationPoint != null) {
          if ((_returnedObject = ((IAutosarObject)VariationPoint)[shortName]) != null)
            return _returnedObject;
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a new VariationPoint object and assigns it to the VariationPoint property.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      // Goes through the property setter, so the new object replaces any existing one and gets
      // this frame as its parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Accept method for visitors
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // A deleted frame is skipped entirely, together with all of its children.
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The level is raised once for all the children and lowered again at the end. With MaxLevel
      // 0, this frame is visited at level 0, the level then becomes 1, every child check fails,
      // and no child is visited.
      visitor.CurrentLevel++;
      // Empty collections and null single children are skipped, so the visitor only sees content
      // that exists.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0) {
        (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
        (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
        (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
        (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
        (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)Annotations).Count > 0) {
        (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
        (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IPduToFrameMapping>)PduToFrameMappings).Count > 0) {
        (PduToFrameMappings as IAutosarObjectBase).AcceptVisitor(visitor, "PduToFrameMappings");
      }
      visitor.CurrentLevel--;
    }
    #endregion
    #region AutosarObjectMembers

    #region TypeDescriptor
    /// <summary>
    /// A static cache shared by every instance. It is built on the first access to TypeDescriptor
    /// and reused after that.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public new static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(UserDefinedEthernetFrame));
          _typeDescriptor.XsdName = "USER-DEFINED-ETHERNET-FRAME";
          _typeDescriptor.QualifiedName = "UserDefinedEthernetFrame";
          _typeDescriptor.Description = "UserDefinedEthernetFrame allows the description of a frame-based communication to Complex Drivers that are located above the EthDrv.";
          _typeDescriptor.RecommendedPackage = "Frames";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedEthernetFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEthernetFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // These property descriptors are looked up by name in the interface helpers'
          // descriptors, so the names must match the ones those helpers register.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }
    #endregion

    /// <summary>
    /// The base class gets the first chance to answer. Only names it does not know reach the
    /// switch. An unknown name leaves found false and returns null.
    /// </summary>
    public override object GetPropertyValue( string propertyName, ref bool found) {
      var _propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found) return _propertyValue; // handled in base class
      switch (propertyName) {
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "FrameLength":
          found = true;
          return FrameLength;
        case "PduToFrameMappings":
          found = true;
          return PduToFrameMappings;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true only for a name handled here or by the base class. Because of the "as" casts, a
    /// value of the wrong type sets VariationPoint or FrameLength to null rather than failing.
    /// </summary>
    public override bool SetPropertyValue( string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) return true;  // handled in base class
      switch (propertyName) {
        case "VariationPoint":
          VariationPoint = value as IVariationPoint;
          return true;
        case "FrameLength":
          FrameLength = value as string;
          return true;
        case "PduToFrameMappings":
          ((ICollection<IPduToFrameMapping>)PduToFrameMappings).Clear();
          foreach (var item in (value as IEnumerable<IPduToFrameMapping>)) {
            ((ICollection<IPduToFrameMapping>)PduToFrameMappings).Add(item);
          }
          return true;
      }
      return false;
    }

    #region delete aggregated object

    /// <summary>
    /// For a specific child, its own children are deleted first (the call with null) and it is
    /// marked deleted before this frame detaches it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)) {
        (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single-valued children are matched by reference identity, not by equality.
      if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted) {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted) {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted) {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted) {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)) {
        (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object)VariationPoint == objectToBeDeleted) {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // The last branch returns for both a specific child and null. That is why the exception is
      // only reached for a non-null object that this frame does not hold.
      if (objectToBeDeleted == null || ((ICollection<IPduToFrameMapping>)PduToFrameMappings).Contains(objectToBeDeleted as IPduToFrameMapping)) {
        (PduToFrameMappings as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only when a non-null object matched none of the children above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region Xml Format Handling
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      // The base class writes the inherited elements first. The elements below must follow in the
      // order the reader expects.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A null length is left out of the output. An empty string still produces an empty
      // FRAME-LENGTH element.
      if (_frameLength != null) {
        xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(FrameLength);
        xmlWriter.WriteEndElement();
      }
      if (((ICollection<IPduToFrameMapping>)PduToFrameMappings).Count > 0) {
        xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete PduToFrameMapping type, and each is wrapped in its own
        // PDU-TO-FRAME-MAPPING element inside the container.
        foreach (PduToFrameMapping _aggregatedObject in (IEnumerable<IPduToFrameMapping>)PduToFrameMappings) {
          xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          _aggregatedObject.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is consumed only if the reader is positioned on it. A missing
      // element leaves the property unchanged, and an out-of-order one is left for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // CreateVariationPoint already assigns the new object, so this assignment sets the same
        // instance again. The child then reads its own content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves past the child's end tag so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH") {
        // For an empty FRAME-LENGTH element nothing is assigned, so the length keeps its previous
        // value.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
          // ReadContentAsString stops at the end tag, and the Read below steps past it.
          FrameLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING") {
              ((IXmlFormat)PduToFrameMappings.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS") {
              break;
            }
            else {
              // Any other node inside the container is handed to the shared unexpected-node
              // handler with the container's name.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
            }
          }
        }
        // Steps past the container's end tag, or past the element itself when it was empty.
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
    }
}
