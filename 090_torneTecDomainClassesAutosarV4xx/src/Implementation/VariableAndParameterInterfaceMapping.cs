/*
 * Holds one mapping element in an object tree and the data it owns: blueprint policies, an
 * optional short name pattern, an optional variation point and a collection of data prototype
 * mappings. The base class handles the shared identifiable data, and each override here calls it
 * first and then deals with this class's four properties. Name lookup, visitor traversal,
 * reflective property access, child deletion and XML writing and reading all walk those properties
 * in the same fixed order. The XML reader depends on that order: it consumes the
 * BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, VARIATION-POINT and DATA-MAPPINGS elements, each
 * optional, only in the sequence the writer emits them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>Defines the mapping of VariableDataPrototypes or ParameterDataPrototypes in context of two different SenderReceiverInterfaces, NvDataInterfaces or ParameterInterfaces.</summary>
  public class VariableAndParameterInterfaceMapping: AutosarIdentifiableObject, IVariableAndParameterInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping {
    /// <summary>
    /// Created on first read of BlueprintPolicys, so callers never see null through the property.
    /// </summary>
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    /// <summary>
    /// Null means no SHORT-NAME-PATTERN element is written.
    /// </summary>
    private string _shortNamePattern;
    /// <summary>
    /// Stays null unless assigned or read from XML; every consumer in this class checks it for
    /// null.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created lazily by DataMappings, like the blueprint policy collection.
    /// </summary>
    private IDataPrototypeMappingCollection _dataMappings;

    #region Constructors

    public VariableAndParameterInterfaceMapping() {}

    public VariableAndParameterInterfaceMapping(IAutosarObjectBase parent): base(parent) {}

    public VariableAndParameterInterfaceMapping(string shortName): base(shortName) {}

    #endregion

    #region IVariableAndParameterInterfaceMapping Members

    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys {
      get {
        if (_blueprintPolicys == null) {
          // The new collection gets this object as its owner, so items added to it belong to this
          // mapping.
          _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }
    public string ShortNamePattern {
      get { return _shortNamePattern; }
      set { _shortNamePattern = value; }
    }
    public IVariationPoint VariationPoint {
      get { return _variationPoint; }
      set {
        _variationPoint = value;
        // A non-null point gets this object as its ParentElement, so a point assigned from outside
        // is re-parented here.
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    public IDataPrototypeMappingCollection DataMappings {
      get {
        if (_dataMappings == null) {
          _dataMappings = new DataPrototypeMappingCollection(this);
        }
        return _dataMappings;
      }
    }

    #endregion

    /// <summary>
    /// Searches the owned parts in a fixed order and returns the first match. If a name occurs
    /// twice, the earlier part wins: a name found in both Desc and DataMappings returns the Desc
    /// hit. Reading BlueprintPolicys and DataMappings here creates those collections if they are
    /// still null. Returns null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject result;
        if (Desc != null) {
          result = Desc[shortName];
          if (result != null) return result;
        }
        if (AdminData != null) {
          result = AdminData[shortName];
          if (result != null) return result;
        }
        if (Introduction != null) {
          result = Introduction[shortName];
          if (result != null) return result;
        }
        result = Annotations[shortName];
        if (result != null) return result;
        result = BlueprintPolicys[shortName];
        if (result != null) return result;
        if (VariationPoint != null) {
          result = VariationPoint[shortName];
          if (result != null) return result;
        }
        result = DataMappings[shortName];
        if (result != null) return result;
        return null;
      }
    }

    /// <summary>
    /// Assigns through the VariationPoint setter, so the new point is parented to this object and
    /// replaces any point already present.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Deleted objects and their subtrees are skipped. Each child part is passed a role string
    /// naming the property it comes from.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Raising the level before visiting the children means they are visited only while the level
      // stays within MaxLevel. With MaxLevel 0, the level becomes 1 and no child is visited. With
      // MaxLevel 1, the direct children are visited. The decrement at the end restores the level
      // for sibling traversal.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0)) {
        BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DataMappings.Count > 0)) {
        DataMappings.AcceptVisitor(visitor, "DataMappings");
      }
      visitor.CurrentLevel--;
    }

    #region Type descriptor handling

    /// <summary>
    /// Built once on first access and then shared by all instances.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Links to the base type's descriptor and lists every realized interface. The four property
    /// descriptors are looked up by name in the interface helpers, so those names must match
    /// entries there.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(VariableAndParameterInterfaceMapping));
          _typeDescriptor.XsdName = "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING";
          _typeDescriptor.QualifiedName = "VariableAndParameterInterfaceMapping";
          _typeDescriptor.Description = "Defines the mapping of VariableDataPrototypes or ParameterDataPrototypes in context of two different SenderReceiverInterfaces, NvDataInterfaces or ParameterInterfaces.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableAndParameterInterfaceMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IVariableAndParameterInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["DataMappings"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }

    /// <summary>
    /// Properties the base type knows take precedence. Only the four names below are resolved here.
    /// Collection properties return the live collection, not a copy. An unknown name sets found to
    /// false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;
      if (propertyName == "BlueprintPolicys") {
        found = true;
        return BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern") {
        found = true;
        return ShortNamePattern;
      }
      if (propertyName == "VariationPoint") {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "DataMappings") {
        found = true;
        return DataMappings;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Collection properties are replaced, not merged: the collection is cleared first, then
    /// refilled in enumeration order. The value must be an enumerable of the item type, because the
    /// as cast otherwise gives null before GetEnumerator is called. A non-string ShortNamePattern
    /// value becomes null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "BlueprintPolicys") {
        BlueprintPolicys.Clear();
        var newChilds = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
        while (newChilds.MoveNext()) {
          BlueprintPolicys.Add(newChilds.Current);
        }
        return true;
      }
      if (propertyName == "ShortNamePattern") {
        ShortNamePattern = value as string;
        return true;
      }
      if (propertyName == "VariationPoint") {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "DataMappings") {
        DataMappings.Clear();
        var newChilds = (value as IEnumerable<IDataPrototypeMapping>).GetEnumerator();
        while (newChilds.MoveNext()) {
          DataMappings.Add(newChilds.Current);
        }
        return true;
      }
      return false;
    }

    #endregion

    #region Xml read/write

    /// <summary>
    /// With a child argument, the child's own subtree is deleted and the child is marked deleted.
    /// It is then removed from the first slot that holds it, and the method returns. With null,
    /// every block runs, so all children are cleared. An object held by none of the slots raises
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      if (objectToBeDeleted != null) {
        // Passing null makes the child clear its own children before it is detached here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || DataMappings.Contains(objectToBeDeleted as IDataPrototypeMapping)) {
        DataMappings.DeleteChild(objectToBeDeleted);
        // Returns for both modes: a null argument reaches this point after all slots have been
        // cleared.
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Elements follow the base type's elements, in the order ReadElementsFromXml expects them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      base.WriteElementsAsXml(xmlWriter);
      if (BlueprintPolicys.Count > 0) {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        var enumChilds = BlueprintPolicys.GetEnumerator();
        // moveNext holds the result of the latest MoveNext. Each inner loop writes a run of
        // consecutive policies of one kind, and the outer loop repeats while the last advance
        // succeeded. Policies [List, Single, List] come out as list, single, list: the first run
        // and the single are written in one pass, and the second list in the next pass. Stored
        // order is kept.
        for (var moveNext = enumChilds.MoveNext(); moveNext; ) {
          moveNext = false;
          while (enumChilds.Current is IBlueprintPolicyList) {
            var current = (IBlueprintPolicyList) enumChilds.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
            current.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumChilds.MoveNext();
          }
          while (enumChilds.Current is IBlueprintPolicyNotModifiable) {
            var current = (IBlueprintPolicyNotModifiable) enumChilds.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
            current.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumChilds.MoveNext();
          }
          while (enumChilds.Current is IBlueprintPolicySingle) {
            var current = (IBlueprintPolicySingle) enumChilds.Current;
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
            current.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumChilds.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field directly; only a null pattern is omitted.
      if (_shortNamePattern != null) {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DataMappings.Count > 0) {
        xmlWriter.WriteStartElement("DATA-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        var enumChilds = DataMappings.GetEnumerator();
        while (enumChilds.MoveNext()) {
          // Entries are cast to the concrete DataPrototypeMapping type, so the collection must
          // hold only that class for writing to succeed.
          var current = (DataPrototypeMapping) enumChilds.Current;
          xmlWriter.WriteStartElement("DATA-PROTOTYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// The base reader runs first and leaves the reader on the next sibling element. Each block
    /// below consumes its element only if that element is current, so an element out of order is
    /// not read here. Each block ends with a Read that moves past the element.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
        // A self-closing element has no content or end tag, so only the trailing Read is needed.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // Policies of the three kinds may appear in any order and are appended in the order
          // read. Any other node goes to HandleUnexpectedXmlNode with the container name, until
          // the closing BLUEPRINT-POLICYS tag ends the loop.
          while (true) {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")) {
              ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")) {
              ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")) {
              ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else {
              if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // The node is checked to be text before its content is read as the pattern string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        // CreateVariationPoint already stores the new point and sets its parent, so this
        // assignment stores the same object again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-MAPPINGS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (true) {
            // Each DATA-PROTOTYPE-MAPPING element adds a new item to DataMappings, which then
            // reads its own content. Any other node is handled as unexpected, until the closing
            // DATA-MAPPINGS tag.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-PROTOTYPE-MAPPING")) {
              ((IXmlFormat) DataMappings.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else {
              if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-MAPPINGS")) break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-MAPPINGS");
            }
          }
        }
        // Moves past the closing tag, or past the self-closing element, so the reader is
        // positioned for the caller.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
