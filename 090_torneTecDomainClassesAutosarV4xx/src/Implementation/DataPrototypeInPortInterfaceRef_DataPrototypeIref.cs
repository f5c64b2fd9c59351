/*
 * Models an instance reference to a data prototype that holds three parallel groups of references:
 * client-server (InCs), sender-receiver (InSr) and a third group without a suffix that feeds the
 * service-interface descriptor. Each group has one root reference, a list of context references
 * and one target reference. Every child reference or list is created on first property read, so
 * the getters never return null. Visiting, name-based get and set, XML writing and XML reading all
 * walk the groups in the same order: Cs, then Sr, then the unsuffixed group, each as root,
 * contexts, target. Reading relies on elements arriving in exactly the order writing produces
 * them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;

  /// <summary>
  /// Implements the client-server, sender-receiver and service instance-ref interfaces at once. It
  /// keeps one backing field set per interface rather than sharing fields between them. Every child
  /// reference it creates is given this object as its parent.
  /// </summary>
  public class DataPrototypeInPortInterfaceRef_DataPrototypeIref : AutosarObject, IDataPrototypeInClientServerInterfaceInstanceRef,
    IDataPrototypeInSenderReceiverInterfaceInstanceRef, IDataPrototypeInServiceInterfaceInstanceRef, IDataPrototypeInPortInterfaceRef_DataPrototypeIref
  {
    #region Fields

    /// <summary>
    /// Backing fields for the client-server group. They stay null until the matching property
    /// getter first runs.
    /// </summary>
    private IAutosarDataPrototypeObjectRef _rootDataPrototypeInCsRef;

    private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeInCsRefs;

    private IDataPrototypeObjectRef _targetDataPrototypeInCsRef;

    /// <summary>
    /// Backing fields for the sender-receiver group. They follow the same lazy pattern as the
    /// client-server fields.
    /// </summary>
    private IAutosarDataPrototypeObjectRef _rootDataPrototypeInSrRef;

    private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeInSrRefs;

    private IDataPrototypeObjectRef _targetDataPrototypeInSrRef;

    /// <summary>
    /// Backing fields for the unsuffixed group. Its property descriptors come from the
    /// service-interface helper.
    /// </summary>
    private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;

    private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;

    private IDataPrototypeObjectRef _targetDataPrototypeRef;

    /// <summary>
    /// Shared by all instances and built once by the static TypeDescriptor property.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Creates the object without a parent. This is used, for example, by reflection-style or
    /// deserialization code that sets up the object later.
    /// </summary>
    public DataPrototypeInPortInterfaceRef_DataPrototypeIref()
    {
    }

    /// <summary>
    /// Passes the parent to AutosarObject. The child references created later take this object, not
    /// the given parent, as their own parent.
    /// </summary>
    public DataPrototypeInPortInterfaceRef_DataPrototypeIref(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Reading this property creates an empty reference when none exists yet. As a result,
    /// AcceptVisitor, WriteElementsAsXml and GetPropertyValue all create the child as a side
    /// effect, even when it is never set.
    /// </summary>
    public IAutosarDataPrototypeObjectRef RootDataPrototypeInCsRef
    {
      get
      {
        if (_rootDataPrototypeInCsRef == null)
        {
          _rootDataPrototypeInCsRef = new AutosarDataPrototypeObjectRef(this);
        }

        return _rootDataPrototypeInCsRef;        
      }
    }

    /// <summary>
    /// Creates the empty context list on first access. Callers test Count to decide whether it
    /// holds anything, and never compare it with null.
    /// </summary>
    public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeInCsRefs
    {
      get
      {
        if (_contextDataPrototypeInCsRefs == null)
        {
          _contextDataPrototypeInCsRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
        }

        return _contextDataPrototypeInCsRefs;        
      }
    }

    /// <summary>
    /// Target of the client-server path. Like the other single references, it is created empty and
    /// cannot be replaced through SetPropertyValue.
    /// </summary>
    public IDataPrototypeObjectRef TargetDataPrototypeInCsRef
    {
      get
      {
        if (_targetDataPrototypeInCsRef == null)
        {
          _targetDataPrototypeInCsRef = new DataPrototypeObjectRef(this);
        }

        return _targetDataPrototypeInCsRef;        
      }
    }

    /// <summary>
    /// Root of the sender-receiver path. It is created lazily, in the same way as
    /// RootDataPrototypeInCsRef.
    /// </summary>
    public IAutosarDataPrototypeObjectRef RootDataPrototypeInSrRef
    {
      get
      {
        if (_rootDataPrototypeInSrRef == null)
        {
          _rootDataPrototypeInSrRef = new AutosarDataPrototypeObjectRef(this);
        }

        return _rootDataPrototypeInSrRef;        
      }
    }

    /// <summary>
    /// Context list for the sender-receiver path. SetPropertyValue replaces its contents, and
    /// ReadElementsFromXml appends to it.
    /// </summary>
    public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeInSrRefs
    {
      get
      {
        if (_contextDataPrototypeInSrRefs == null)
        {
          _contextDataPrototypeInSrRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
        }

        return _contextDataPrototypeInSrRefs;        
      }
    }

    /// <summary>
    /// Target of the sender-receiver path. It is written to XML only once its TargetPath is
    /// non-empty.
    /// </summary>
    public IDataPrototypeObjectRef TargetDataPrototypeInSrRef
    {
      get
      {
        if (_targetDataPrototypeInSrRef == null)
        {
          _targetDataPrototypeInSrRef = new DataPrototypeObjectRef(this);
        }

        return _targetDataPrototypeInSrRef;        
      }
    }

    /// <summary>
    /// Root of the unsuffixed group. Its descriptor is taken from the service-interface helper.
    /// </summary>
    public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
    {
      get
      {
        if (_rootDataPrototypeRef == null)
        {
          _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
        }

        return _rootDataPrototypeRef;        
      }
    }

    /// <summary>
    /// Context list of the unsuffixed group. It is filled one element at a time by AddNew while
    /// reading XML.
    /// </summary>
    public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
    {
      get
      {
        if (_contextDataPrototypeRefs == null)
        {
          _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
        }

        return _contextDataPrototypeRefs;        
      }
    }

    /// <summary>
    /// Target of the unsuffixed group. It is the last element that both WriteElementsAsXml and
    /// ReadElementsFromXml handle.
    /// </summary>
    public IDataPrototypeObjectRef TargetDataPrototypeRef
    {
      get
      {
        if (_targetDataPrototypeRef == null)
        {
          _targetDataPrototypeRef = new DataPrototypeObjectRef(this);
        }

        return _targetDataPrototypeRef;        
      }
    }

    #endregion

    #region Public Methods and Operators

    /// <summary>
    /// A deleted object and all of its children are skipped entirely. Otherwise the visitor sees
    /// this object first, then each child one level deeper. Each child is visited only while
    /// CurrentLevel is at most MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, this
    /// object is visited, the level rises to 1, and no child is visited. The role string passed to
    /// each child is the name of the property it came from.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit<DataPrototypeInPortInterfaceRef_DataPrototypeIref>(this, role);
      // Raised before the children so that they are visited one level below this object. The early
      // return for deleted objects comes before this line, so the counter stays balanced.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RootDataPrototypeInCsRef != null)
        this.RootDataPrototypeInCsRef.AcceptVisitor(visitor, "RootDataPrototypeInCsRef");
      // Empty lists are skipped here. Single references are always visited because their getters
      // never return null.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextDataPrototypeInCsRefs.Count > 0)
        this.ContextDataPrototypeInCsRefs.AcceptVisitor(visitor, "ContextDataPrototypeInCsRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetDataPrototypeInCsRef != null)
        this.TargetDataPrototypeInCsRef.AcceptVisitor(visitor, "TargetDataPrototypeInCsRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RootDataPrototypeInSrRef != null)
        this.RootDataPrototypeInSrRef.AcceptVisitor(visitor, "RootDataPrototypeInSrRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextDataPrototypeInSrRefs.Count > 0)
        this.ContextDataPrototypeInSrRefs.AcceptVisitor(visitor, "ContextDataPrototypeInSrRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetDataPrototypeInSrRef != null)
        this.TargetDataPrototypeInSrRef.AcceptVisitor(visitor, "TargetDataPrototypeInSrRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.RootDataPrototypeRef != null)
        this.RootDataPrototypeRef.AcceptVisitor(visitor, "RootDataPrototypeRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextDataPrototypeRefs.Count > 0)
        this.ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetDataPrototypeRef != null)
        this.TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
      // Puts the level back to what the caller had, so later siblings in the caller are judged at
      // the right depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Built on first access and cached in the static field. BaseTypeDescriptor links it to
    /// AutosarObject's descriptor. The property descriptors are not created here; they are looked
    /// up by name in the three interface helper descriptors. Those names must therefore match the
    /// helper entries exactly, or the indexer lookup fails.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeInPortInterfaceRef_DataPrototypeIref));
          // The XSD name contains "_-", while QualifiedName does not. The two are kept as separate
          // strings.
          _typeDescriptor.XsdName = "DataPrototypeInPortInterfaceRef_-DataPrototypeIref";
          _typeDescriptor.QualifiedName = "DataPrototypeInPortInterfaceRef_DataPrototypeIref";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists all four instance-ref interfaces plus the base object interface. The nine
          // property descriptors below are grouped in the same Cs, Sr, service order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInPortInterfaceRef_DataPrototypeIrefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeInCsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeInCsRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeInCsRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeInSrRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeInSrRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeInSrRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the shared static descriptor, so every instance reports the same metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Asks the base class first, so an inherited property with a matching name wins. Otherwise one
    /// of the nine names below is matched, and the lazily created child or list is returned. An
    /// unknown name sets found to false and returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      Object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return obj;
      switch (propertyName)
      {
        case "RootDataPrototypeInCsRef":
          found = true;
          return this.RootDataPrototypeInCsRef;
        case "ContextDataPrototypeInCsRefs":
          found = true;
          return this.ContextDataPrototypeInCsRefs;
        case "TargetDataPrototypeInCsRef":
          found = true;
          return this.TargetDataPrototypeInCsRef;
        case "RootDataPrototypeInSrRef":
          found = true;
          return this.RootDataPrototypeInSrRef;
        case "ContextDataPrototypeInSrRefs":
          found = true;
          return this.ContextDataPrototypeInSrRefs;
        case "TargetDataPrototypeInSrRef":
          found = true;
          return this.TargetDataPrototypeInSrRef;
        case "RootDataPrototypeRef":
          found = true;
          return this.RootDataPrototypeRef;
        case "ContextDataPrototypeRefs":
          found = true;
          return this.ContextDataPrototypeRefs;
        case "TargetDataPrototypeRef":
          found = true;
          return this.TargetDataPrototypeRef;
        default:
          {
            found = false;
            return null;
          }
      }
    }

    /// <summary>
    /// The base class gets the first chance, and a true result from it ends the call. The single
    /// references are read-only and throw for their names. The three lists are replaced in place:
    /// cleared, then refilled from value. An unknown name returns false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "RootDataPrototypeInCsRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInPortInterfaceRef_DataPrototypeIref.RootDataPrototypeInCsRef' is readonly.");
        case "ContextDataPrototypeInCsRefs":
          // The list is cleared before value is cast. If value is not an IEnumerable of
          // IApplicationCompositeElementDataPrototypeObjectRef, the as-cast yields null and
          // GetEnumerator throws with the list already empty.
          this.ContextDataPrototypeInCsRefs.Clear();
          var ContextDataPrototypeInCsRefs_enumerator = (value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
          while (ContextDataPrototypeInCsRefs_enumerator.MoveNext())
          {
            var o = ContextDataPrototypeInCsRefs_enumerator.Current;
            this.ContextDataPrototypeInCsRefs.Add(o);
          }
          return true;
        case "TargetDataPrototypeInCsRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInPortInterfaceRef_DataPrototypeIref.TargetDataPrototypeInCsRef' is readonly.");
        case "RootDataPrototypeInSrRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInPortInterfaceRef_DataPrototypeIref.RootDataPrototypeInSrRef' is readonly.");
        case "ContextDataPrototypeInSrRefs":
          this.ContextDataPrototypeInSrRefs.Clear();
          var ContextDataPrototypeInSrRefs_enumerator = (value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
          while (ContextDataPrototypeInSrRefs_enumerator.MoveNext())
          {
            var o = ContextDataPrototypeInSrRefs_enumerator.Current;
            this.ContextDataPrototypeInSrRefs.Add(o);
          }
          return true;
        case "TargetDataPrototypeInSrRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInPortInterfaceRef_DataPrototypeIref.TargetDataPrototypeInSrRef' is readonly.");
        case "RootDataPrototypeRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInPortInterfaceRef_DataPrototypeIref.RootDataPrototypeRef' is readonly.");
        case "ContextDataPrototypeRefs":
          this.ContextDataPrototypeRefs.Clear();
          var ContextDataPrototypeRefs_enumerator = (value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
          while (ContextDataPrototypeRefs_enumerator.MoveNext())
          {
            var o = ContextDataPrototypeRefs_enumerator.Current;
            this.ContextDataPrototypeRefs.Add(o);
          }
          return true;
        case "TargetDataPrototypeRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInPortInterfaceRef_DataPrototypeIref.TargetDataPrototypeRef' is readonly.");
        default:
          {
            return false;
          }
      }
      return false;
    }

    /// <summary>
    /// Base elements are written first, then the nine properties in their fixed order. A single
    /// reference is written only if its TargetPath is non-null and non-empty, so an untouched
    /// lazily created reference emits nothing. All elements use the AUTOSAR namespace from
    /// XmlFormatHelpers.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.RootDataPrototypeInCsRef != null && !string.IsNullOrEmpty(this.RootDataPrototypeInCsRef.TargetPath))
      {
        // The outer element name identifies the role. The reference writes its own content inside
        // it.
        xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-IN-CS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RootDataPrototypeInCsRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each list item gets its own wrapper element, written in list order. Items are written
      // without checking their TargetPath.
      if (this.ContextDataPrototypeInCsRefs.Count > 0)
      {
        var ContextDataPrototypeInCsRefs_enumerator = this.ContextDataPrototypeInCsRefs.GetEnumerator();
        while (ContextDataPrototypeInCsRefs_enumerator.MoveNext())
        {
          var item = ContextDataPrototypeInCsRefs_enumerator.Current;
          xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-IN-CS-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      // The target follows the contexts, which mirrors the order that ReadElementsFromXml expects.
      if (this.TargetDataPrototypeInCsRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeInCsRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-IN-CS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.TargetDataPrototypeInCsRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.RootDataPrototypeInSrRef != null && !string.IsNullOrEmpty(this.RootDataPrototypeInSrRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-IN-SR-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RootDataPrototypeInSrRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ContextDataPrototypeInSrRefs.Count > 0)
      {
        var ContextDataPrototypeInSrRefs_enumerator = this.ContextDataPrototypeInSrRefs.GetEnumerator();
        while (ContextDataPrototypeInSrRefs_enumerator.MoveNext())
        {
          var item = ContextDataPrototypeInSrRefs_enumerator.Current;
          xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-IN-SR-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (this.TargetDataPrototypeInSrRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeInSrRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-IN-SR-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.TargetDataPrototypeInSrRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.RootDataPrototypeRef != null && !string.IsNullOrEmpty(this.RootDataPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RootDataPrototypeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ContextDataPrototypeRefs.Count > 0)
      {
        var ContextDataPrototypeRefs_enumerator = this.ContextDataPrototypeRefs.GetEnumerator();
        while (ContextDataPrototypeRefs_enumerator.MoveNext())
        {
          var item = ContextDataPrototypeRefs_enumerator.Current;
          xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (this.TargetDataPrototypeRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.TargetDataPrototypeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads one optional element per single reference and any run of elements per list, strictly
    /// in write order. An element that does not match the current check is left for the next check.
    /// An element that appears out of order is never read here. For example, given
    /// ROOT-DATA-PROTOTYPE-IN-CS-REF, two CONTEXT-DATA-PROTOTYPE-IN-CS-REF elements and then
    /// ROOT-DATA-PROTOTYPE-IN-SR-REF, the steps are: the root is read, the loop adds two contexts,
    /// the Cs target check fails, and the Sr root is read.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-IN-CS-REF"))
      {
        ((IXmlFormat)this.RootDataPrototypeInCsRef).ReadFromXml(xmlReader);
        // Moves the reader one node on after the child has parsed itself, so the next check looks
        // at the following node.
        xmlReader.Read();
      }
      // Each matching element appends a fresh entry through AddNew before parsing it. Elements
      // read here are added to any existing entries, not used to replace them.
      while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-IN-CS-REF"))
      {
        ((IXmlFormat)this.ContextDataPrototypeInCsRefs.AddNew()).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Reached directly when no context elements were present, because the while loop above then
      // runs zero times.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-IN-CS-REF"))
      {
        ((IXmlFormat)this.TargetDataPrototypeInCsRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-IN-SR-REF"))
      {
        ((IXmlFormat)this.RootDataPrototypeInSrRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-IN-SR-REF"))
      {
        ((IXmlFormat)this.ContextDataPrototypeInSrRefs.AddNew()).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-IN-SR-REF"))
      {
        ((IXmlFormat)this.TargetDataPrototypeInSrRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF"))
      {
        ((IXmlFormat)this.RootDataPrototypeRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Reads the unsuffixed group last, matching the order in which WriteElementsAsXml emits it.
      while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))
      {
        ((IXmlFormat)this.ContextDataPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF"))
      {
        ((IXmlFormat)this.TargetDataPrototypeRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
