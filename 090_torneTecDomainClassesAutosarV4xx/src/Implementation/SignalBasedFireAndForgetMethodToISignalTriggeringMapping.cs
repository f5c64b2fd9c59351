/*
 * Represents a mapping that pairs an optional instance reference into a service interface with a
 * reference to a signal triggering, on top of the inherited identifiable content. Children are
 * reached through a short-name indexer, named property get and set, a depth-limited visitor walk
 * and DeleteChild. The two own elements are written and read as XML after the inherited ones, in a
 * fixed order. A lazily built static type descriptor lists the realized interfaces and the two own
 * property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class SignalBasedFireAndForgetMethodToISignalTriggeringMapping : AutosarIdentifiableObject, ISignalBasedFireAndForgetMethodToISignalTriggeringMapping
  {
    /// <summary>
    /// Optional child, which may be null; the property setter makes this object its parent.
    /// </summary>
    private IDataPrototypeInServiceInterfaceInstanceRef _dataPrototypeInMethodArgumentInstanceRefIref;
    /// <summary>
    /// Created on the first read of ISignalTriggeringRef with this object as owner, so the property
    /// is never null once read.
    /// </summary>
    private IISignalTriggeringObjectRef _iSignalTriggeringRef;
    /// <summary>
    /// Shared by all instances and filled once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public SignalBasedFireAndForgetMethodToISignalTriggeringMapping()
      : base()
    {
    }

    public SignalBasedFireAndForgetMethodToISignalTriggeringMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SignalBasedFireAndForgetMethodToISignalTriggeringMapping(string shortName)
      : base(shortName)
    {
    }

    public IDataPrototypeInServiceInterfaceInstanceRef DataPrototypeInMethodArgumentInstanceRefIref
    {
      get
      {
        return _dataPrototypeInMethodArgumentInstanceRefIref;
      }

      // Assigning null clears the field without touching the previous child's ParentElement.
      set
      {
        _dataPrototypeInMethodArgumentInstanceRefIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IISignalTriggeringObjectRef ISignalTriggeringRef
    {
      get
      {
        // Any read, including from AcceptVisitor, WriteElementsAsXml or GetPropertyValue, creates
        // the empty reference, so callers get an object rather than null.
        if (_iSignalTriggeringRef == null)
        {
          _iSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
        }

        return _iSignalTriggeringRef;
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction and then Annotations, returning the first non-null
    /// hit; the two mapping properties are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }

        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }

        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }

        return null;
      }
    }

    /// <summary>
    /// Replaces any existing instance reference with a fresh factory-made one, which the setter
    /// parents to this object, and returns it.
    /// </summary>
    public IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeInMethodArgumentInstanceRefIref()
    {
      DataPrototypeInMethodArgumentInstanceRefIref = V4xxMain.Factory.CreateDataPrototypeInServiceInterfaceInstanceRef();
      return DataPrototypeInMethodArgumentInstanceRefIref;
    }

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. The visitor level rises once
    /// for the children and falls back before returning, and each child is visited only while
    /// CurrentLevel is at most MaxLevel. With MaxLevel 0, the level becomes 1 after the increment,
    /// so only this object is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeInMethodArgumentInstanceRefIref != null)
      {
        DataPrototypeInMethodArgumentInstanceRefIref.AcceptVisitor(visitor, "DataPrototypeInMethodArgumentInstanceRefIref");
      }

      // Always true because of the getter's lazy creation, so the reference is visited even when
      // it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalTriggeringRef != null)
      {
        ISignalTriggeringRef.AcceptVisitor(visitor, "ISignalTriggeringRef");
      }

      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Hides the base class's static descriptor so this type reports its own XSD name, base
    /// descriptor, realized interfaces and two property descriptors, the latter looked up by name
    /// in the interface helper's descriptor.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SignalBasedFireAndForgetMethodToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "SIGNAL-BASED-FIRE-AND-FORGET-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING";
          _typeDescriptor.QualifiedName = "SignalBasedFireAndForgetMethodToISignalTriggeringMapping";
          _typeDescriptor.Description = "This meta-class defines the mapping of a ServiceInterface fire and forget method part to an ISignalTriggering. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInMethodArgumentInstanceRefIref"]);
          _typeDescriptor.PropertyDescriptors.Add(ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggeringRef"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the static descriptor so a caller holding a base-typed reference still gets this
    /// type's metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Inherited properties are resolved first. Only when the base reports not found are the two
    /// own names tried, and any other name returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseReturnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseReturnValue;
      }

      if (propertyName == "DataPrototypeInMethodArgumentInstanceRefIref")
      {
        found = true;
        return DataPrototypeInMethodArgumentInstanceRefIref;
      }
      else if (propertyName == "ISignalTriggeringRef")
      {
        found = true;
        return ISignalTriggeringRef;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once a property was handled. The instance reference takes the value through an
    /// 'as' cast, so a value of another type stores null. The triggering reference cannot be
    /// replaced and throws instead.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "DataPrototypeInMethodArgumentInstanceRefIref")
      {
        DataPrototypeInMethodArgumentInstanceRefIref = value as IDataPrototypeInServiceInterfaceInstanceRef;
        return true;
      }
      else if (propertyName == "ISignalTriggeringRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedFireAndForgetMethodToISignalTriggeringMapping.ISignalTriggeringRef' is readonly.");
      }

      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the slot search, a non-null target has its own children deleted through
      // DeleteChild(null) and is flagged as deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The last slot ends the chain: a non-null object matching none of the slots reaches the
      // throw, and ISignalTriggeringRef is not one of the slots.
      if (objectToBeDeleted == null || DataPrototypeInMethodArgumentInstanceRefIref == objectToBeDeleted)
      {
        DataPrototypeInMethodArgumentInstanceRefIref = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Inherited elements come first, then the two own elements in the order ReadElementsFromXml
    /// expects them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (DataPrototypeInMethodArgumentInstanceRefIref != null)
      {
        xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-METHOD-ARGUMENT-INSTANCE-REF-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DataPrototypeInMethodArgumentInstanceRefIref).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The lazily created reference is written only once it has a target path, so an empty one
      // produces no element.
      if (ISignalTriggeringRef != null && !string.IsNullOrEmpty(ISignalTriggeringRef.TargetPath))
      {
        xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ISignalTriggeringRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each element is consumed only when the reader is positioned on it with the matching name, so
    /// an absent element is skipped and elements out of this order are not read here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-METHOD-ARGUMENT-INSTANCE-REF-IREF")
      {
        DataPrototypeInMethodArgumentInstanceRefIref = CreateDataPrototypeInMethodArgumentInstanceRefIref();
        ((IXmlFormat)DataPrototypeInMethodArgumentInstanceRefIref).ReadFromXml(xmlReader);
        // Moves the reader on so the next name check looks at the following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF")
      {
        ((IXmlFormat)ISignalTriggeringRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
