/*
 * Models a synchronized time base consumer: an identifiable object that adds a single reference to
 * a global time slave. The reference object is created lazily on first read and belongs to this
 * instance. Several other members first defer to the base class and then handle only that
 * reference: property lookup by name, tree traversal by visitors, and XML reading and writing.
 * Short-name lookup and child deletion handle the inherited members. Type metadata sits in one
 * static descriptor that all instances share and that is built on first access.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [global::System.Serializable]
  public class SynchronizedTimeBaseConsumer : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, ISynchronizedTimeBaseConsumer
  {
    #region Fields

    /// <summary>
    /// Assigned only by the NetworkTimeConsumerRef getter, which creates it with this object as
    /// owner.
    /// </summary>
    private IGlobalTimeSlaveObjectRef _networkTimeConsumerRef;
    /// <summary>
    /// Cache for the static TypeDescriptor property, shared by every instance and filled the first
    /// time it is read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    public SynchronizedTimeBaseConsumer()
    {
    }

    public SynchronizedTimeBaseConsumer(IAutosarObjectBase parent)
      : base(  parent)
    {
    }

    public SynchronizedTimeBaseConsumer(string shortName)
      : base(  shortName)
    {
    }

    #endregion

    #region ISynchronizedTimeBaseConsumer Members

    public IGlobalTimeSlaveObjectRef NetworkTimeConsumerRef
    {
      get
      {
        // Because the getter creates the reference whenever the field is empty, it never returns
        // null. Merely reading it, as AcceptVisitor and WriteElementsAsXml do, allocates the
        // object.
        if (_networkTimeConsumerRef == null)
        {
          _networkTimeConsumerRef = new GlobalTimeSlaveObjectRef( this);
        }
        return _networkTimeConsumerRef;
      }
    }

    #endregion

    #region AutosarReferrableObject Members

    /// <summary>
    /// Asks Desc, AdminData, Introduction and Annotations in that order and returns the first
    /// non-null match. If none of them knows the short name, the result is null.
    /// </summary>
    public override IAutosarReferrableObject this[ string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarReferrableObject;
        if (Desc != null)
        {
          autosarReferrableObject = (Desc as IAutosarObject)[ shortName];
          if (autosarReferrableObject != null) return autosarReferrableObject;
        }
        if (AdminData != null)
        {
          autosarReferrableObject = (AdminData as IAutosarObject)[ shortName];
          if (autosarReferrableObject != null) return autosarReferrableObject;
        }
        if (Introduction != null)
        {
          autosarReferrableObject = (Introduction as IAutosarObject)[ shortName];
          if (autosarReferrableObject != null) return autosarReferrableObject;
        }
        autosarReferrableObject = Annotations[ shortName];
        if (autosarReferrableObject != null) return autosarReferrableObject;
        return null;
      }
    }

    /// <summary>
    /// A deleted object is skipped along with its whole subtree. Otherwise the visitor sees this
    /// object at the current level, and children are visited one level deeper. For example, with
    /// CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1 and no child is
    /// visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit( this, role);
      visitor.CurrentLevel  = visitor.CurrentLevel + 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor( visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor( visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor( visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor( visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor( visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkTimeConsumerRef != null) NetworkTimeConsumerRef.AcceptVisitor( visitor, "NetworkTimeConsumerRef");
      // Undoes the increment above so that the caller and sibling objects continue at their own
      // depth.
      visitor.CurrentLevel  = visitor.CurrentLevel - 1;
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Built once and then reused. It chains to the base descriptor for inherited metadata and
    /// lists the interfaces this class realizes.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if  (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor( typeof( SynchronizedTimeBaseConsumer));
          _typeDescriptor.XsdName = "SYNCHRONIZED-TIME-BASE-CONSUMER";
          _typeDescriptor.QualifiedName = "SynchronizedTimeBaseConsumer";
          _typeDescriptor.Description = "This meta-class represents a Synchronized Time Base Consumer.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus =  "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ISynchronizedTimeBaseConsumerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ITimeBaseResourceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Reuses the property descriptor defined on the interface helper's descriptor, so both
          // descriptors share the same metadata for this property.
          _typeDescriptor.PropertyDescriptors.Add( ISynchronizedTimeBaseConsumerHelper.TypeDescriptor.PropertyDescriptors[ "NetworkTimeConsumerRef"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves inherited property names first. Only names it does not know are
      // checked here, and an unknown name ends with found set to false and a null result.
      object value = base.GetPropertyValue( propertyName, ref found);
      if (found) return value;
      if (propertyName == "NetworkTimeConsumerRef")
      {
        found = true;
        return NetworkTimeConsumerRef;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are set by the base class. This class's only own property is a
      // read-only reference, so naming it throws rather than returning false.
      if (base.SetPropertyValue( propertyName, value)) return true;
      if (propertyName == "NetworkTimeConsumerRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SynchronizedTimeBaseConsumer.NetworkTimeConsumerRef' is readonly.");
      }
      return false;
    }

    #endregion

    #region AutosarObject Members

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The object's own children are cleared recursively and the object is flagged deleted
        // before it is detached from this parent.
        objectToBeDeleted.DeleteChild( null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a non-null argument, the first member that holds the object detaches it and returns.
      // With null, every branch runs in turn and clears all members.
      if (objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild( objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // This branch returns in both modes, so a null argument can never reach the exception below.
      if (objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild( objectToBeDeleted);
        return;
      }
      // Reached only when a non-null object is held by none of the members checked above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml( xmlWriter);
      // The element is written after the base elements and only when the reference has a non-empty
      // target path, so a reference with no target leaves no trace in the XML.
      if (NetworkTimeConsumerRef != null && !String.IsNullOrEmpty( NetworkTimeConsumerRef.TargetPath))
      {
        xmlWriter.WriteStartElement( "NETWORK-TIME-CONSUMER-REF", XmlFormatHelpers.ArNamespaceUrl);
        NetworkTimeConsumerRef.WriteAsXml( xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml( xmlReader);
      // The base read must leave the reader on the next element. The reference element is
      // optional, so if the current node is anything else, nothing is read here.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NETWORK-TIME-CONSUMER-REF")
      {
        NetworkTimeConsumerRef.ReadFromXml( xmlReader);
        // Moves the reader one node past where ReadFromXml leaves it.
        xmlReader.Read();
      }
    }

    #endregion
  }
}
