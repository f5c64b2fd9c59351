using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Specification for a code fragment, such as ASCET C-Code, an assembler file as well as the related object code.
  /// </summary>
	public partial class Code : AutosarIdentifiableObject, ICode {
    
    #region Public Constructors

    public Code() : base() {}

    public Code(IAutosarObjectBase parent) : base(parent) { }

    public Code(string shortName) : base(shortName) {}
    #endregion
    #region Fields

    private IAutosarEngineeringObjectCollection _artifactDescriptors;
    private IServiceNeedsObjectRefCollection _callbackHeaderRefs;
    #endregion
    #region Public Properties
    
    /// <summary>
    /// Absolute reference path to a code artifact, such as an code file. This is an artifact that was assembled (assembler code) or compiled (in contrast to a source code file).
    /// </summary>
    public IAutosarEngineeringObjectCollection ArtifactDescriptors {
      get {
        // The collection is created on first read, so this getter never returns null and callers
        // can test Count without a null check.
        if ((_artifactDescriptors == null)) {
          _artifactDescriptors = new AutosarEngineeringObjectCollection(this);
        }
        return _artifactDescriptors;
      }
    }
    
    /// <summary>
    /// Contains the file name of the corresponding header for a callback as abstracted in the CallbackHeaderRef. As the callback is also mentioned in the ServiceNeed it will be already also mentioned in the BSWModuleDescriptions.
    /// </summary>
    public IServiceNeedsObjectRefCollection CallbackHeaderRefs {
      get {
        // Created lazily with this object as parent, so every item added through the collection
        // hangs under this Code.
        if ((_callbackHeaderRefs == null)) {
          _callbackHeaderRefs = new ServiceNeedsObjectRefCollection(this);
        }
        return _callbackHeaderRefs;
      }
    }
    #endregion
    #region IAutosarObject implementation
    
    /// <summary>
    /// This indexer allows it to access an AUTOSAR sub-object by its ShortName (ShortNameFragments are considered as well).
    /// </summary>
    /// <value>The requested AUTOSAR sub-object (or null, if not found).</value>
    public override IAutosarReferrableObject this[string shortName] {
      // Sub-objects are searched in a fixed order (Desc, AdminData, Introduction, Annotations) and
      // the first match wins, so a short name found in Desc hides the same name further down.
      get {
        IAutosarReferrableObject obj;
        if ((Desc != null)) {
          obj = Desc[shortName];
          if ((obj != null)) {
            
            return obj;
          }
        }
        if ((AdminData != null)) {
          obj = AdminData[shortName];
          if ((obj != null)) {
            
            return obj;
          }
        }
        if ((Introduction != null)) {
          obj = Introduction[shortName];
          if ((obj != null)) {
            
            return obj;
          }
        }
        // Annotations is read without a null check, unlike the single-valued children above,
        // because it is a collection that this code treats as always present.
        obj = Annotations[shortName];
        if ((obj != null)) {
          
          return obj;
        }
		return null;
      }
    }
    
    /// <summary>
    /// Implements the visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    /// <param name="role">The role under which the current object has been visited.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) {
      // A deleted object and everything below it are skipped, so a visitor never sees children of
      // a removed element.
      if (IsDeleted) {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered again at the end, so each
      // child is checked against MaxLevel one level deeper than this object. With MaxLevel 0 only
      // this object itself is visited.
      visitor.CurrentLevel = (visitor.CurrentLevel + 1);
      // Empty collections and null children are skipped, so the visitor is never called with an
      // empty role.
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (ShortNameFragments.Count > 0))) {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (LongName != null))) {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (Desc != null))) {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (AdminData != null))) {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (Introduction != null))) {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (Annotations.Count > 0))) {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (ArtifactDescriptors.Count > 0))) {
        ArtifactDescriptors.AcceptVisitor(visitor, "ArtifactDescriptors");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
          && (CallbackHeaderRefs.Count > 0))) {
        CallbackHeaderRefs.AcceptVisitor(visitor, "CallbackHeaderRefs");
      }
      // This must mirror the increment above; returning early between the two would leave the
      // visitor one level too deep.
      visitor.CurrentLevel = (visitor.CurrentLevel - 1);
    }
    #endregion
    #region IAutosarObjectBase implementation
    
    /// <summary>
    /// Gets the class descriptor of the AUTOSAR class represented by the instance.
    /// </summary>
    /// <returns>The class descriptor object.</returns>
    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }
    
    /// <summary>
    /// Gets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Indicates if the property name refers to a valid property.</param>
    /// <returns>If found = true: the value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      // Inherited properties are tried first, so a base property with the same name takes
      // precedence over the two declared here.
      object propValue = base.GetPropertyValue(propertyName, ref found);
      if (found) {
        
        return propValue;
      }
      if ((propertyName == "ArtifactDescriptors")) {
        found = true;
        return ArtifactDescriptors;
      }
      if ((propertyName == "CallbackHeaderRefs")) {
        found = true;
        return CallbackHeaderRefs;
      }
      // found is reset explicitly so an unknown name reports false even if the caller passed true.
      found = false;
		return null;
    }
    
    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">New value.</param>
    /// <returns>Returns true for success, false if not.</returns>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)) {
        
        return true;
      }
      // The existing items are replaced rather than merged; after the call the collection holds
      // exactly the items of value, in enumeration order.
      if ((propertyName == "ArtifactDescriptors")) {
        this.ArtifactDescriptors.Clear();
        IEnumerator<IAutosarEngineeringObject> iter = (value as IEnumerable<IAutosarEngineeringObject>).GetEnumerator();
        while (iter.MoveNext()) {
          IAutosarEngineeringObject item = iter.Current;
          this.ArtifactDescriptors.Add(item);
        }
        return true;
      }
      if ((propertyName == "CallbackHeaderRefs")) {
        this.CallbackHeaderRefs.Clear();
        IEnumerator<IServiceNeedsObjectRef> enumerator = (value as IEnumerable<IServiceNeedsObjectRef>).GetEnumerator();
        while (enumerator.MoveNext()) {
          IServiceNeedsObjectRef headerRef = enumerator.Current;
          this.CallbackHeaderRefs.Add(headerRef);
        }
        return true;
      }
		return false;
    }
    
    /// <summary>
    /// Deletes a child object (must be called by the "DeletesChild"-methods if the object was found).
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted (if null, then the container is going to be cleared, but not "removed").</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      // The child first clears its own children and is then flagged deleted, so later traversal
      // skips it before it is detached here.
      if ((objectToBeDeleted != null)) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (((objectToBeDeleted == null) 
          || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))) {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || (LongName == objectToBeDeleted))) {
        LongName = null;
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || (Desc == objectToBeDeleted))) {
        Desc = null;
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || (AdminData == objectToBeDeleted))) {
        AdminData = null;
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || (Introduction == objectToBeDeleted))) {
        Introduction = null;
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || Annotations.Contains((objectToBeDeleted as IAnnotation)))) {
        Annotations.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || CallbackHeaderRefs.Contains((objectToBeDeleted as IServiceNeedsObjectRef)))) {
        CallbackHeaderRefs.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return ;
      }
      if (((objectToBeDeleted == null) 
          || ArtifactDescriptors.Contains((objectToBeDeleted as IAutosarEngineeringObject)))) {
        ArtifactDescriptors.DeleteChild(objectToBeDeleted);
        return ;
      }
      // Reached when the object is in none of the checked containers.
      throw (new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."));
    }
    
    /// <summary>
    /// Called by "WriteAsXml"; is supposed to write down all subelements in Xml.
    /// </summary>
    /// <param name="xmlWriter">Xml Writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      // The base elements are written first because the reader expects them before
      // ARTIFACT-DESCRIPTORS and CALLBACK-HEADER-REFS, in this same order.
      base.WriteElementsAsXml(xmlWriter);
      // An empty collection writes no wrapper element at all, which the reader treats like an
      // absent element.
      if ((ArtifactDescriptors.Count > 0)) {
        xmlWriter.WriteStartElement("ARTIFACT-DESCRIPTORS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IAutosarEngineeringObject> iter = ArtifactDescriptors.GetEnumerator();
        while (iter.MoveNext()) {
          // The cast assumes every item is the concrete AutosarEngineeringObject; any other
          // ICode-compatible implementation would throw InvalidCastException here.
          AutosarEngineeringObject item = ((AutosarEngineeringObject)(iter.Current));
          xmlWriter.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((CallbackHeaderRefs.Count > 0)) {
        xmlWriter.WriteStartElement("CALLBACK-HEADER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IServiceNeedsObjectRef> enumerator = CallbackHeaderRefs.GetEnumerator();
        while (enumerator.MoveNext()) {
          IServiceNeedsObjectRef headerRef = enumerator.Current;
          xmlWriter.WriteStartElement("CALLBACK-HEADER-REF", XmlFormatHelpers.ArNamespaceUrl);
          headerRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Called by "ReadFromXml", is supposed to read all subelements in Xml.
    /// </summary>
    /// <param name="xmlReader">Xml Reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      // Reading is order-sensitive: each block only matches if the reader is positioned on that
      // element, so ARTIFACT-DESCRIPTORS must come before CALLBACK-HEADER-REFS in the input.
      base.ReadElementsFromXml(xmlReader);
      if (((xmlReader.NodeType == XmlNodeType.Element) 
          && (xmlReader.LocalName == "ARTIFACT-DESCRIPTORS"))) {
        // An empty element like <ARTIFACT-DESCRIPTORS/> has no end tag, so the loop is skipped and
        // only the final Read moves past it.
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          for (;;) {
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                && (xmlReader.LocalName == "AUTOSAR-ENGINEERING-OBJECT"))) {
              ((IXmlFormat)(this.ArtifactDescriptors.AddNew())).ReadFromXml(xmlReader);
              // Advances past the end of the item just read so the loop sees the next sibling.
              xmlReader.Read();
              continue;
            }
            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                && (xmlReader.LocalName == "ARTIFACT-DESCRIPTORS"))) {
              break;
            }
            // Any other node is left to the helper, which must advance the reader, otherwise this
            // loop would not terminate.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARTIFACT-DESCRIPTORS");
          }
        }
        // Moves past the closing wrapper tag (or the empty element) so the next block starts on
        // the following node.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
          && (xmlReader.LocalName == "CALLBACK-HEADER-REFS"))) {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          for (;;) {
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                && (xmlReader.LocalName == "CALLBACK-HEADER-REF"))) {
              ((IXmlFormat)(this.CallbackHeaderRefs.AddNew())).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                && (xmlReader.LocalName == "CALLBACK-HEADER-REFS"))) {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CALLBACK-HEADER-REFS");
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
    #region Type Descriptor
    
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the associated TypeDescriptor descriptor object.
    /// </summary>
    /// <value>The TypeDescriptor object of the described class.</value>
    static public ITypeDescriptor TypeDescriptor {
      get {
        // Built once on first use and cached; the check is not synchronized, so two threads may
        // each build a descriptor on first access.
        if ((_typeDescriptor == null)) {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Code));
          _typeDescriptor.XsdName = "CODE";
          _typeDescriptor.QualifiedName = "Code";
          _typeDescriptor.Description = "A generic code descriptor. The type of the code (source or object) is define" +
            "d via the category attribute of the associated engineering object.";
          // The base descriptor is linked so that inherited properties are found through it rather
          // than repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICodeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only the two properties declared by this class are added; the shared descriptors are
          // taken from ICodeHelper by name.
          _typeDescriptor.PropertyDescriptors.Add(ICodeHelper.TypeDescriptor.PropertyDescriptors["ArtifactDescriptors"]);
          _typeDescriptor.PropertyDescriptors.Add(ICodeHelper.TypeDescriptor.PropertyDescriptors["CallbackHeaderRefs"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion
	}
}
