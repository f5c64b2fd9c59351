/*
 * Models an AUTOSAR "HEALTH-CHANNEL-EXTERNAL-STATUS" element as an identifiable object that owns
 * four parts: a collection of recovery notification references, an instance reference to a port, a
 * collection of reported statuses, and a process reference. The two collections and the process
 * reference are created on first read, so their getters never return null, while the instance
 * reference stays null until it is set or created. Named access goes through GetPropertyValue and
 * SetPropertyValue, which try the base class first and then match the four names. AcceptVisitor,
 * DeleteChild, WriteElementsAsXml and ReadElementsFromXml each handle the inherited parts before
 * the element's own parts, and the reader expects the own elements in the same order the writer
 * emits them. The static type descriptor is built once, on first access, and then shared by every
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;


  /// <summary>
  /// (Default implementation of) "HEALTH-CHANNEL-EXTERNAL-STATUS".<para/>
  /// </summary>
  /// <remarks>This element defines a health channel representing the status of an external health channel. [LifeCycleStatus = REMOVED!!!]</remarks>
  public class HealthChannelExternalStatus : AutosarIdentifiableObject, IHealthChannelExternalStatus 
  {
    #region Fields
    /// <summary>
    /// Stays null until the RecoveryNotificationRefs getter first runs, which then creates it.
    /// </summary>
    private IRecoveryNotificationObjectRefCollection _recoveryNotificationRefs = null;

    /// <summary>
    /// The only part that is not created on demand: null here means no instance reference, and the
    /// visitor and the XML writer then skip it.
    /// </summary>
    private IRPortPrototypeInExecutableInstanceRef _healthChannelIref = null;

    /// <summary>
    /// Stays null until the NotifiedStatuss getter first runs, which then creates it.
    /// </summary>
    private IHealthChannelExternalReportedStatusCollection _notifiedStatuss = null;

    /// <summary>
    /// Created by the ProcessRef getter and never reset afterwards, so the XML writer judges
    /// whether it is present by its TargetPath rather than by null.
    /// </summary>
    private IProcessObjectRef _processRef = null;

    /// <summary>
    /// Static, so every instance shares one descriptor, which the TypeDescriptor getter fills the
    /// first time it is read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    #endregion Fields

    #region constructors        
    /// <summary>
    /// Creates an instance of type <see cref="HealthChannelExternalStatus"/> without further initializations.
    /// </summary>
    public HealthChannelExternalStatus()
      : base()
    {
    }

    /// <summary>
    /// Creates an instance of type <see cref="HealthChannelExternalStatus"/> with a parent.  
    /// </summary>
    public HealthChannelExternalStatus(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates an instance of type <see cref="HealthChannelExternalStatus"/> with specified short name.    
    /// </summary>
    public HealthChannelExternalStatus(string shortName)
      : base(shortName)
    {
    }
    #endregion constructors

    #region properties

    public IRecoveryNotificationObjectRefCollection RecoveryNotificationRefs 
    {
      get
      {
        // Because the collection is created on the first read, callers can Add without a null
        // check; a plain Count check, as in AcceptVisitor, also allocates an empty collection.
        if (_recoveryNotificationRefs == null)
        {
          _recoveryNotificationRefs = new RecoveryNotificationObjectRefCollection(this);
        }
        return _recoveryNotificationRefs ;
      }
    }
    
    public IRPortPrototypeInExecutableInstanceRef HealthChannelIref 
    {
      get
      {
        return _healthChannelIref;
      }
      set
      {
        // The value is stored first and only then, if it is non-null, given this object as parent;
        // assigning null clears the field without touching the old child's parent.
        _healthChannelIref = value;
        if (value != null)
        { 
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    
    public IHealthChannelExternalReportedStatusCollection NotifiedStatuss 
    {
      get
      {
        if (_notifiedStatuss == null)
        {
          _notifiedStatuss = new HealthChannelExternalReportedStatusCollection(this);
        }
        return _notifiedStatuss ;
      }
    }
    
    /// <summary>
    /// There is no setter, so the reference object cannot be replaced; callers change the object
    /// the getter returns, and SetPropertyValue rejects this name.
    /// </summary>
    public IProcessObjectRef ProcessRef
    {
      get
      {
        if (_processRef == null)
        {
          _processRef = new ProcessObjectRef(this);
        }
        return _processRef;
      }
    }
     

    /// A shortname as index returns any Autosar object according the specified shortname
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches Desc, AdminData and Introduction, then Annotations, and returns the first
        // non-null match; the element's own four parts are not searched, and null comes back when
        // nothing matches.
        IAutosarReferrableObject obj;
        if (Desc != null)
        {
          obj = ((IAutosarObject)Desc)[shortName];
          if (obj != null) return obj;
        }
  
        if (AdminData != null)
        {
          obj = ((IAutosarObject)AdminData)[shortName];
          if (obj != null) return obj;
        }
  
        if (Introduction != null)
        {
          obj = ((IAutosarObject)Introduction)[shortName];
          if (obj != null) return obj;
        }
  
        obj = Annotations[shortName];
        if (obj != null) return obj;     
        return null;
      }
    }

    #endregion properties 
    
    #region methods - specific members

    /// <summary>
    /// This operation creates a proxy for the aggregation "healthChannelIref" of type "RPortPrototypeInExecutableInstanceRef".
    /// If the proxy exists already, the operation returns it.
    /// If the proxy does not exist a new instance of RPortPrototypeInExecutableInstanceRef is
    /// created and returned.
    /// The caller has to initialize this instance and finally has to add it via the
    /// setter "HealthChannelIref" to this instance.
    /// If this method is not called, the getter "HealthChannelIref" creates a proxy internally 
    /// when it is called.
    /// </summary>
    public IRPortPrototypeInExecutableInstanceRef CreateHealthChannelIref()
    {
      // Every call assigns a fresh factory instance, which replaces any previous
      // HealthChannelIref, and the setter makes this object its parent; the getter then hands back
      // that same new object for the caller to fill in.
      HealthChannelIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return HealthChannelIref;
    }

    #endregion
    #region IAutosarObject methods  

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is not reported to the visitor, and neither is any of its parts.
      if (IsDeleted) { return; }

      visitor.Visit(this, role);
      // Raising the level before the children are handled lets each child check against MaxLevel;
      // for example, visiting this element at level 0 with MaxLevel 0 raises the level to 1, and
      // then no child is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (((ICollection<IAnnotation>)Annotations).Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading RecoveryNotificationRefs here allocates an empty collection if none existed yet;
        // the Count check keeps empty collections from being visited.
        if (((ICollection<IRecoveryNotificationObjectRef>)RecoveryNotificationRefs).Count > 0) { ((IAutosarObjectBase)RecoveryNotificationRefs).AcceptVisitor(visitor, "RecoveryNotificationRefs"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (HealthChannelIref != null) { ((IAutosarObjectBase)HealthChannelIref).AcceptVisitor(visitor, "HealthChannelIref"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (((ICollection<IHealthChannelExternalReportedStatus>)NotifiedStatuss).Count > 0) { ((IAutosarObjectBase)NotifiedStatuss).AcceptVisitor(visitor, "NotifiedStatuss"); }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter never returns null, so ProcessRef is always visited, even when it has no
        // target path, whereas the XML writer omits it in that case.
        if (ProcessRef != null) { ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef"); }
      }
      // Restores the level so that sibling elements visited after this one see the depth they
      // started with.
      visitor.CurrentLevel--;
    }
    #endregion IAutosarObject methods

    #region Implementation of IAutosarObject interface

    /// <summary>
    /// Class-specific implementation of property '<c>TypeDescriptor</c>' for class '<see cref="HealthChannelExternalStatus"/>'.
    /// </summary>
    /// <value>Type descriptor of type <see cref="ITypeDescriptor" />.</value>
    /// <remarks>Type descriptor of class '<see cref="HealthChannelExternalStatus"/>'.</remarks>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built only once; the descriptor chains to the AutosarIdentifiableObject descriptor as
          // its base and is marked with the "removed" life-cycle status.
          _typeDescriptor = new TypeDescriptor(typeof(HealthChannelExternalStatus));
          _typeDescriptor.XsdName = "HEALTH-CHANNEL-EXTERNAL-STATUS";
          _typeDescriptor.QualifiedName = "HealthChannelExternalStatus";
          _typeDescriptor.Description = "This element defines a health channel representing the status of an external health channel. [LifeCycleStatus = REMOVED!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "removed";
          // implemented interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelExternalStatusHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // interface properties
          _typeDescriptor.PropertyDescriptors.Add(IHealthChannelHelper.TypeDescriptor.PropertyDescriptors["RecoveryNotificationRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHealthChannelExternalStatusHelper.TypeDescriptor.PropertyDescriptors["HealthChannelIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IHealthChannelExternalStatusHelper.TypeDescriptor.PropertyDescriptors["NotifiedStatuss"]);
          _typeDescriptor.PropertyDescriptors.Add(IHealthChannelExternalStatusHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets dynamically the type descriptor (<see cref="ITypeDescriptor"/>) of this object.
    /// </summary>
    /// <returns><see cref="ITypeDescriptor"/></returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets dynamically property value of current object or its aggregated parts (sub-/child objects) according the given property name.
    /// </summary>
    /// <returns>Property value/object and boolean flag found as out parameter<code>out bool found</code></returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">Thrown when unknown property name is given.</exception>    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited property names are resolved by the base class first; the own names below are
      // checked only when the base did not find the name.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) { return value; }
      
      if (propertyName == "RecoveryNotificationRefs")
      {
        found = true;
        return RecoveryNotificationRefs;
      }

      if (propertyName == "HealthChannelIref")
      {
        found = true;
        return HealthChannelIref;
      }

      if (propertyName == "NotifiedStatuss")
      {
        found = true;
        return NotifiedStatuss;
      }

      if (propertyName == "ProcessRef")
      {
        found = true;
        return ProcessRef;
      }
      

      // An unmatched name returns null with found set to false.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets dynamically property value of current object or its aggregated parts (sub-/child objects) according the given property name.
    /// </summary>
    /// <returns>True if set operation was was performed successfully (otherwise false).</returns>    
    /// <exception cref="AutosarArgumentOutOfRangeException">Thrown when unknown property name is given.</exception>      
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited names; the own names are tried only when the base returns
      // false.
      if (base.SetPropertyValue(propertyName, value)) { return true; }
    

      if (propertyName == "RecoveryNotificationRefs")
      {
        // The current contents are replaced: the collection is cleared first, then every item of
        // the value is added in enumeration order. The value must therefore be an enumerable of
        // IRecoveryNotificationObjectRef, and the collection is already empty when the enumeration
        // begins.
        RecoveryNotificationRefs.Clear();
        IEnumerator <IRecoveryNotificationObjectRef> objs = (value as IEnumerable<IRecoveryNotificationObjectRef>).GetEnumerator();
        while (objs.MoveNext())
        {
          IRecoveryNotificationObjectRef item = objs.Current;
          RecoveryNotificationRefs.Add(item);
        }
        return true;
      }

      if (propertyName == "HealthChannelIref")
      {
        // A value of any other type becomes null through "as", which clears the instance
        // reference.
        HealthChannelIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }

      if (propertyName == "NotifiedStatuss")
      {
        // Follows the same clear-then-add replacement as RecoveryNotificationRefs; the value must
        // be an enumerable of IHealthChannelExternalReportedStatus.
        NotifiedStatuss.Clear();
        IEnumerator <IHealthChannelExternalReportedStatus> objs = (value as IEnumerable<IHealthChannelExternalReportedStatus>).GetEnumerator();
        while (objs.MoveNext())
        {
          IHealthChannelExternalReportedStatus item = objs.Current;
          NotifiedStatuss.Add(item);
        }
        return true;
      }

      if (propertyName == "ProcessRef")
      {
        // The process reference can only be changed through the object its getter returns, never
        // replaced by name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'HealthChannelExternalStatus.ProcessRef' is readonly.");
      }
      

      // Returning false tells the caller that neither this class nor its base knows the name.
      return false;
    }

    /// <summary>
    /// Deletes the child element (part) from this element.
    /// </summary>    
    /// <exception cref="ArgumentOutOfRangeException">Thrown when the child element to be deleted is either null or does not belong to the given parent element.</exception>  
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // A null argument tells the child to delete all of its own parts. The child is then
        // flagged as deleted, and both happen before the code checks whether the child belongs to
        // this element.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument, control passes through every branch and clears all parts, ending in
      // NotifiedStatuss; with a specific object, the first part that matches is removed and the
      // method returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (HealthChannelIref == objectToBeDeleted))
      {
        HealthChannelIref = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (RecoveryNotificationRefs.Contains(objectToBeDeleted as IRecoveryNotificationObjectRef)))
      {
        ((IAutosarObjectBase)RecoveryNotificationRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // NotifiedStatuss is the last branch, so it needs no return; an object that matched none of
      // the parts ends in the exception.
      if ((objectToBeDeleted == null) || (NotifiedStatuss.Contains(objectToBeDeleted as IHealthChannelExternalReportedStatus)))
      {
        ((IAutosarObjectBase)NotifiedStatuss).DeleteChild(objectToBeDeleted);
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region Implementation of IAutosarElement interface
    /// Write out any properties and elements of this instance as Xml according the xsd file.    
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first; the own elements follow in the fixed
      // sequence that ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      

      // An empty collection produces no wrapper element at all, rather than an empty one.
      if (((ICollection<IRecoveryNotificationObjectRef>)RecoveryNotificationRefs).Count > 0)
      {
        xmlWriter.WriteStartElement("RECOVERY-NOTIFICATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator <IRecoveryNotificationObjectRef> objs = ((IEnumerable<IRecoveryNotificationObjectRef>)RecoveryNotificationRefs).GetEnumerator();
        while (objs.MoveNext())
        {
          IRecoveryNotificationObjectRef item = objs.Current;
          xmlWriter.WriteStartElement("RECOVERY-NOTIFICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    
      if (HealthChannelIref != null)
      {
        xmlWriter.WriteStartElement("HEALTH-CHANNEL-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)HealthChannelIref).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (((ICollection<IHealthChannelExternalReportedStatus>)NotifiedStatuss).Count > 0)
      {
        xmlWriter.WriteStartElement("NOTIFIED-STATUSS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator <IHealthChannelExternalReportedStatus> objs = ((IEnumerable<IHealthChannelExternalReportedStatus>)NotifiedStatuss).GetEnumerator();
        while (objs.MoveNext())
        {
          // Items are cast to the concrete HealthChannelExternalReportedStatus class, so an item
          // of any other class implementing the interface causes an InvalidCastException.
          HealthChannelExternalReportedStatus item = (HealthChannelExternalReportedStatus)objs.Current;
          xmlWriter.WriteStartElement("HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    
      // The getter always creates a ProcessRef, so only a non-empty TargetPath decides whether
      // PROCESS-REF is written.
      if ((ProcessRef != null) && (!string.IsNullOrEmpty(ProcessRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// Read current Xml element and assign it to this instance according the xsd file.    
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements and leaves the reader on the next node; each
      // block below acts only if that node is the element it expects, so the own elements are
      // picked up only in the writer's order.
      base.ReadElementsFromXml(xmlReader);
      

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOVERY-NOTIFICATION-REFS")
      {  
        // An empty wrapper such as <RECOVERY-NOTIFICATION-REFS/> has no end tag, so the loop is
        // skipped; the final Read moves past either the empty element or the end tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECOVERY-NOTIFICATION-REF")
            {
              ((IXmlFormat)RecoveryNotificationRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "RECOVERY-NOTIFICATION-REFS"))
            {
              break;
            }
            else
            {
              // Any other node is passed to HandleUnexpectedXmlNode; the loop makes progress only
              // if that call moves the reader on.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECOVERY-NOTIFICATION-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALTH-CHANNEL-IREF")
      {
        // CreateHealthChannelIref already assigns the property, so this assignment sets the same
        // object again before it reads its content.
        HealthChannelIref = CreateHealthChannelIref();
        ((IXmlFormat)HealthChannelIref).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTIFIED-STATUSS")
      {  
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUS")
            {
              ((IXmlFormat)NotifiedStatuss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "NOTIFIED-STATUSS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NOTIFIED-STATUSS");
            }
          }
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
      {
        ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
    }
    #endregion
  }
}
