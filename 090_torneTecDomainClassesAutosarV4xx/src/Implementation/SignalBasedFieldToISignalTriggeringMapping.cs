/*
 * Models one mapping element: a data-prototype reference, an optional data filter, five
 * signal-triggering references and a transmission-trigger string, next to the members inherited
 * from AutosarIdentifiableObject. The same members are reached in several ways: typed properties,
 * name-keyed GetPropertyValue/SetPropertyValue, a depth-limited visitor walk, DeleteChild and
 * paired XML write/read methods. The writer and the reader walk the members in one fixed order,
 * and the reader depends on it. The data-prototype reference and the filter can be replaced, and
 * their setters point the new object's ParentElement back at this mapping. The five signal
 * references are created on first access and then filled in place; they can never be swapped out.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Inherited members (ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations)
  /// are handled here next to the mapping's own members in the indexer, the visitor walk, deletion
  /// and XML, with the inherited ones always processed first.
  /// </summary>
  public class SignalBasedFieldToISignalTriggeringMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISignalBasedFieldToISignalTriggeringMapping, IAbstractSignalBasedToISignalTriggeringMapping
  {
    /// <summary>
    /// Written through the DataPrototypeInServiceInterfaceRef property, which also reparents the
    /// value; assigning the field directly would skip that link.
    /// </summary>
    private IDataPrototypeInServiceInterfaceRef _dataPrototypeInServiceInterfaceRef;
    private IDataFilter _filter;
    /// <summary>
    /// The five signal-reference fields stay null until their getter first runs; afterwards this
    /// class never resets them, because there is no setter and DeleteChild has no branch for them.
    /// </summary>
    private IISignalTriggeringObjectRef _getterCallSignalRef;
    private IISignalTriggeringObjectRef _getterReturnSignalRef;
    private IISignalTriggeringObjectRef _notifierSignalTriggeringRef;
    private IISignalTriggeringObjectRef _setterCallSignalRef;
    private IISignalTriggeringObjectRef _setterReturnSignalRef;
    /// <summary>
    /// Kept as the raw string given to the setter, not parsed, so whatever text was set or read is
    /// what gets written back.
    /// </summary>
    private string _transmissionTrigger;

    /// <summary>
    /// None of the three constructors creates child objects, so every member starts null until set,
    /// created or read.
    /// </summary>
    public SignalBasedFieldToISignalTriggeringMapping()
    {
    }
    public SignalBasedFieldToISignalTriggeringMapping(IAutosarObjectBase parent) : base(parent)
    {
    }
    public SignalBasedFieldToISignalTriggeringMapping(string shortName) : base(shortName)
    {
    }

    #region ISignalBasedFieldToISignalTriggeringMapping Members

    /// <summary>
    /// A non-null value gets this mapping as its ParentElement; assigning null only clears the
    /// field and leaves the previous object's ParentElement as it was.
    /// </summary>
    public IDataPrototypeInServiceInterfaceRef DataPrototypeInServiceInterfaceRef
    {
      get { return _dataPrototypeInServiceInterfaceRef; }
      set {
        _dataPrototypeInServiceInterfaceRef = value;
        if ( null!= value )
          value.ParentElement =  this;
      }
    }
    /// <summary>
    /// Same pattern as DataPrototypeInServiceInterfaceRef: store, then reparent a non-null value.
    /// </summary>
    public IDataFilter Filter
    {
      get { return _filter; }
      set {
        _filter = value;
        if ( null!= value )
          value.ParentElement =  this;
      }
    }
    /// <summary>
    /// The first read creates an empty reference parented to this mapping, so this getter never
    /// returns null. Callers that need to know whether a target is set must check TargetPath
    /// instead, as WriteElementsAsXml does.
    /// </summary>
    public IISignalTriggeringObjectRef GetterCallSignalRef
    {
      get { if (_getterCallSignalRef == null) _getterCallSignalRef = new ISignalTriggeringObjectRef(this); return _getterCallSignalRef; }
    }
    public IISignalTriggeringObjectRef GetterReturnSignalRef
    {
      get { if (_getterReturnSignalRef == null) _getterReturnSignalRef = new ISignalTriggeringObjectRef(this); return _getterReturnSignalRef; }
    }
    public IISignalTriggeringObjectRef NotifierSignalTriggeringRef
    {
      get { if (_notifierSignalTriggeringRef == null) _notifierSignalTriggeringRef = new ISignalTriggeringObjectRef(this); return _notifierSignalTriggeringRef; }
    }
    public IISignalTriggeringObjectRef SetterCallSignalRef
    {
      get { if (_setterCallSignalRef == null) _setterCallSignalRef = new ISignalTriggeringObjectRef(this); return _setterCallSignalRef; }
    }
    public IISignalTriggeringObjectRef SetterReturnSignalRef
    {
      get { if (_setterReturnSignalRef == null) _setterReturnSignalRef = new ISignalTriggeringObjectRef(this); return _setterReturnSignalRef; }
    }
    /// <summary>
    /// Each assigned value is checked with CheckBooleanFacets.
    /// </summary>
    public string TransmissionTrigger
    {
      get { return _transmissionTrigger; }
      set {
        // A failed check only submits a pattern-constraint message to the validator; the next line
        // stores the value anyway, so a value that fails still ends up in the model and in the
        // XML.
        if ( !DomainClassHelpers.CheckBooleanFacets(value) )
        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TransmissionTrigger", value, null));
        _transmissionTrigger = value;
      }
    }
    #endregion
    #region IAutosarObject Members

    /// <summary>
    /// Looks for a referrable child by short name in Desc, AdminData, Introduction and then
    /// Annotations, returning the first non-null hit. None of the mapping's own members is
    /// searched, so a name that matches nothing in those four returns null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get {
        IAutosarReferrableObject result;
        if ( Desc != null )
        {
          result = this.Desc[shortName];
          if ( result != null )
            return result;
        }
        if ( this.AdminData != null )
        {
          result = this.AdminData[shortName];
          if ( result != null )
            return result;
        }
        if ( Introduction != null )
        {
          result = this.Introduction[shortName];
          if ( result != null )
            return result;
        }
        result = this.Annotations[shortName];
        if ( result != null )
          return result;

        return null;
      }
    }
    #endregion
    #region creator methods
    /// <summary>
    /// Replaces any existing reference with a fresh object from the factory; the property setter
    /// links it to this mapping before it is returned.
    /// </summary>
    public IDataPrototypeInServiceInterfaceRef CreateDataPrototypeInServiceInterfaceRef()
    {
      this.DataPrototypeInServiceInterfaceRef = V4xxMain.Factory.CreateDataPrototypeInServiceInterfaceRef();
      return this.DataPrototypeInServiceInterfaceRef;
    }
    /// <summary>
    /// Like CreateDataPrototypeInServiceInterfaceRef, any earlier filter is dropped in favour of
    /// the new one.
    /// </summary>
    public IDataFilter CreateFilter()
    {
      this.Filter = V4xxMain.Factory.CreateDataFilter();
      return this.Filter;
    }
    #endregion
    #region IVisitable Members

    /// <summary>
    /// A deleted object is skipped along with its whole subtree. Otherwise the visitor sees this
    /// object first, the level goes up by one, and each child is visited only while CurrentLevel
    /// &lt;= MaxLevel. Example: CurrentLevel 0 and MaxLevel 0 give a visit to this object, the
    /// level rises to 1 and no child is visited. The decrement at the end restores the level for
    /// the caller's next sibling. Children are visited in the same order that WriteElementsAsXml
    /// writes them.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if ( this.IsDeleted )
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.ShortNameFragments.Count > 0 )
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.LongName != null )
          this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.Desc != null )
          this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.AdminData != null )
          this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.Introduction != null )
          this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.Annotations.Count > 0 )
          this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.DataPrototypeInServiceInterfaceRef != null )
          this.DataPrototypeInServiceInterfaceRef.AcceptVisitor(visitor, "DataPrototypeInServiceInterfaceRef");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.Filter != null )
          this.Filter.AcceptVisitor(visitor, "Filter");
      }
      // The lazy getters mean these null checks always pass, so a visit creates all five signal
      // references if they did not exist yet.
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.GetterCallSignalRef != null)
          this.GetterCallSignalRef.AcceptVisitor(visitor, "GetterCallSignalRef");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.GetterReturnSignalRef != null)
          this.GetterReturnSignalRef.AcceptVisitor(visitor, "GetterReturnSignalRef");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.NotifierSignalTriggeringRef != null)
          this.NotifierSignalTriggeringRef.AcceptVisitor(visitor, "NotifierSignalTriggeringRef");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.SetterCallSignalRef != null)
          this.SetterCallSignalRef.AcceptVisitor(visitor, "SetterCallSignalRef");
      }
      if ( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if ( this.SetterReturnSignalRef != null)
          this.SetterReturnSignalRef.AcceptVisitor(visitor, "SetterReturnSignalRef");
      }
      // Balances the increment above; without it, every later sibling would be treated as one
      // level deeper.
      visitor.CurrentLevel--;
    }
    #endregion

    #region ITypeDescriptorSource Members

    /// <summary>
    /// Built on the first read of TypeDescriptor and then shared by every instance of the class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.SignalBasedFieldToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPING";
          _typeDescriptor.QualifiedName = "SignalBasedFieldToISignalTriggeringMapping";
          _typeDescriptor.Description = @"This meta-class defines the mapping of a ServiceInterface field to ISignalTriggerings that represent the notifier elements on a signal-based communication channel. [LifeCycleStatus = CANDIDATE!!!]";
          // Linking the base descriptor lets inherited properties be found through
          // AutosarIdentifiableObject's descriptor, while the property descriptors below cover
          // just this class's own eight members, taken by name from the interface helper's
          // descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"candidate";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInServiceInterfaceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["Filter"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["GetterCallSignalRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["GetterReturnSignalRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["NotifierSignalTriggeringRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["SetterCallSignalRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["SetterReturnSignalRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFieldToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["TransmissionTrigger"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion
    #region IPropertySource Members

    /// <summary>
    /// The base class is asked first, so inherited names never reach the checks below. A matched
    /// name sets found to true even when the value is null, which tells the caller apart from an
    /// unknown name, where found becomes false. Asking for a signal reference goes through its lazy
    /// getter and so creates it.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if ( found )
        return result;
      if ( "DataPrototypeInServiceInterfaceRef" == propertyName )
      {
        found = true;
        return this.DataPrototypeInServiceInterfaceRef;
      }
      if ( "Filter" == propertyName )
      {
        found = true;
        return this.Filter;
      }
      if ( "GetterCallSignalRef" == propertyName )
      {
        found = true;
        return this.GetterCallSignalRef;
      }
      if ( "GetterReturnSignalRef" == propertyName )
      {
        found = true;
        return this.GetterReturnSignalRef;
      }
      if ( "NotifierSignalTriggeringRef" == propertyName )
      {
        found = true;
        return this.NotifierSignalTriggeringRef;
      }
      if ( "SetterCallSignalRef" == propertyName )
      {
        found = true;
        return this.SetterCallSignalRef;
      }
      if ( "SetterReturnSignalRef" == propertyName )
      {
        found = true;
        return this.SetterReturnSignalRef;
      }
      if ( "TransmissionTrigger" == propertyName )
      {
        found = true;
        return this.TransmissionTrigger;
      }
      found = false;
      return null;
    }
    /// <summary>
    /// The base class handles inherited names first. Values are converted with "as", so a value of
    /// the wrong type becomes null and clears the member while still returning true: for example,
    /// passing a string for "Filter" sets Filter to null.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if ( base.SetPropertyValue(propertyName, value))
        return true;
      if ( "DataPrototypeInServiceInterfaceRef" == propertyName )
      {
        this.DataPrototypeInServiceInterfaceRef = value as IDataPrototypeInServiceInterfaceRef;
        return true;
      }
      if ( "Filter" == propertyName )
      {
        this.Filter = value as IDataFilter;
        return true;
      }
      // The five signal references throw instead of returning false, so a caller can tell a known
      // but fixed member from an unknown name. Their targets are changed on the returned object
      // instead.
      if ( "GetterCallSignalRef" == propertyName )
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedFieldToISignalTriggeringMapping.GetterCallSignalRef' is readonly.");
      }
      if ( "GetterReturnSignalRef" == propertyName )
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedFieldToISignalTriggeringMapping.GetterReturnSignalRef' is readonly.");
      }
      if ( "NotifierSignalTriggeringRef" == propertyName )
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedFieldToISignalTriggeringMapping.NotifierSignalTriggeringRef' is readonly.");
      }
      if ( "SetterCallSignalRef" == propertyName )
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedFieldToISignalTriggeringMapping.SetterCallSignalRef' is readonly.");
      }
      if ( "SetterReturnSignalRef" == propertyName )
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedFieldToISignalTriggeringMapping.SetterReturnSignalRef' is readonly.");
      }
      if ( "TransmissionTrigger" == propertyName )
      {
        // A non-string value arrives as null and still goes through the setter's validation.
        this.TransmissionTrigger = value as string;
        return true;
      }
      return false;
    }
    #endregion
    #region IAutosarObject Members

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object's own children are deleted first by passing null to it, and the object is
      // flagged IsDeleted so later visits skip it. Both steps run before this method knows whether
      // the object belongs here.
      if ( null != objectToBeDeleted)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument, each branch clears its member and falls through to the next, so
      // every member is emptied in turn. With a real object, the first branch that holds it clears
      // it and returns.
      if ( null == objectToBeDeleted || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ( null != objectToBeDeleted) return;
      }
      if ( null == objectToBeDeleted ||  LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if ( null != objectToBeDeleted) return;
      }
      if ( null == objectToBeDeleted ||  Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if ( null != objectToBeDeleted) return;
      }
      if ( null == objectToBeDeleted ||  this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if ( null != objectToBeDeleted) return;
      }
      if ( null == objectToBeDeleted ||  Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if ( null != objectToBeDeleted) return;
      }
      if ( null == objectToBeDeleted || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if ( null != objectToBeDeleted) return;
      }
      if ( null == objectToBeDeleted ||  this.DataPrototypeInServiceInterfaceRef == objectToBeDeleted)
      {
        this.DataPrototypeInServiceInterfaceRef = null;
        if ( null != objectToBeDeleted) return;
      }
      // This branch returns in both modes, which ends the null-argument sweep. The five signal
      // references have no branch, so passing one of them, or any object not held here, reaches
      // the throw below.
      if ( null == objectToBeDeleted ||  Filter == objectToBeDeleted)
      {
        this.Filter = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region IXmlSerializable Members

    /// <summary>
    /// Inherited elements are written first by the base class. Each member then follows in the
    /// fixed order that ReadElementsFromXml expects.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if ( this.DataPrototypeInServiceInterfaceRef != null )
      {
        xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.DataPrototypeInServiceInterfaceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( Filter != null )
      {
        xmlWriter.WriteStartElement("FILTER", XmlFormatHelpers.ArNamespaceUrl);
        Filter.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The lazy getter makes these references non-null, so an empty or null TargetPath is what
      // keeps an unset reference out of the output.
      if ( this.GetterCallSignalRef != null && !string.IsNullOrEmpty(this.GetterCallSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("GETTER-CALL-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.GetterCallSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( this.GetterReturnSignalRef != null && !string.IsNullOrEmpty(this.GetterReturnSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("GETTER-RETURN-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.GetterReturnSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( this.NotifierSignalTriggeringRef != null && !string.IsNullOrEmpty(this.NotifierSignalTriggeringRef.TargetPath))
      {
        xmlWriter.WriteStartElement("NOTIFIER-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.NotifierSignalTriggeringRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( this.SetterCallSignalRef != null && !string.IsNullOrEmpty(this.SetterCallSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SETTER-CALL-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.SetterCallSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ( this.SetterReturnSignalRef != null && !string.IsNullOrEmpty(this.SetterReturnSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SETTER-RETURN-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.SetterReturnSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Null suppresses the element, but an empty string still produces an empty
      // TRANSMISSION-TRIGGER element.
      if ( this._transmissionTrigger != null )
      {
        xmlWriter.WriteStartElement("TRANSMISSION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TransmissionTrigger);
        xmlWriter.WriteEndElement();
      }
      }
    /// <summary>
    /// After the base class reads the inherited elements, each block checks the current node once,
    /// in writing order. A match is read and the reader then steps past it; a miss leaves the node
    /// for the next block. Elements out of order are left unread: if FILTER comes before
    /// DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF, the data-prototype check has already passed, FILTER
    /// is read, and the data-prototype element is left for the caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF")
      {
        // CreateDataPrototypeInServiceInterfaceRef has already assigned the property, so this
        // assignment stores the same object again.
        this.DataPrototypeInServiceInterfaceRef = this.CreateDataPrototypeInServiceInterfaceRef();
        this.DataPrototypeInServiceInterfaceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTER")
      {
        this.Filter = this.CreateFilter();
        this.Filter.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GETTER-CALL-SIGNAL-REF")
      {
        // The signal references are filled in place on the lazily created object instead of being
        // replaced, which fits their having no setter.
        this.GetterCallSignalRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GETTER-RETURN-SIGNAL-REF")
      {
        this.GetterReturnSignalRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTIFIER-SIGNAL-TRIGGERING-REF")
      {
        this.NotifierSignalTriggeringRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SETTER-CALL-SIGNAL-REF")
      {
        this.SetterCallSignalRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SETTER-RETURN-SIGNAL-REF")
      {
        this.SetterReturnSignalRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-TRIGGER")
      {
        // An empty TRANSMISSION-TRIGGER element leaves the current value unchanged. Otherwise the
        // reader moves onto the content, CheckTextNode checks it for this element, and the text
        // goes through the validating setter.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          xmlReader.CheckTextNode(this, "TRANSMISSION-TRIGGER");
          this.TransmissionTrigger = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element itself, so the reader rests on
        // whatever follows for the caller.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
