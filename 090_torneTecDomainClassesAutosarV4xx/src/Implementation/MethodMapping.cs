/*
 * Models a mapping that carries two client-server operation references on top of an identifiable
 * element's inherited children. Both references are created lazily and are readonly through the
 * generic property API, so callers change them through the reference objects. Lookup, visiting and
 * deletion walk the children in one fixed order. XML reading and writing handle the two references
 * after the base elements, CLIENT-SERVER-OPERATION-REF first and then METHOD-REF.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class MethodMapping : AutosarIdentifiableObject, IMethodMapping
  {
    public MethodMapping()
    { }

    public MethodMapping(IAutosarObjectBase parent)
      : base(parent)
    { }

    public MethodMapping(string shortName)
      : base(shortName)
    { }

    public IClientServerOperationObjectRef ClientServerOperationRef
    {
      get
      {
        // Created on first read with this mapping as owner, so the getter never returns null and
        // every caller shares one reference object.
        if (_clientServerOperationRef == null)
        {
          _clientServerOperationRef = new ClientServerOperationObjectRef(this);
        }
        return _clientServerOperationRef;
      }
    }

    /// <summary>
    /// Uses the same reference type as ClientServerOperationRef and is created lazily in the same
    /// way.
    /// </summary>
    public IClientServerOperationObjectRef MethodRef
    {
      get
      {
        if (_methodRef == null)
        {
          _methodRef = new ClientServerOperationObjectRef(this);
        }
        return _methodRef;
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction and then Annotations, returning the first non-null
    /// match; the two references are not searched, so their targets are not found through this
    /// indexer.
    /// </summary>
    public override Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        Foundation.IAutosarReferrableObject foundObject;
        if (Desc != null)
        {
          foundObject = ((IAutosarObject)Desc)[shortName];
          if (foundObject != null)
            return foundObject;
        }
        if (this.AdminData != null)
        {
          foundObject = ((IAutosarObject)this.AdminData)[shortName];
          if (foundObject != null)
            return foundObject;
        }
        if (Introduction != null)
        {
          foundObject = ((IAutosarObject)Introduction)[shortName];
          if (foundObject != null)
            return foundObject;
        }
        // Annotations is a collection and is searched directly; if it is empty or has no match it
        // yields null, which reaches the final return.
        foundObject = Annotations[shortName];
        if (foundObject != null)
          return foundObject;
        return null;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Stop visiting if this object is considered to be deleted
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The object itself is visited before the level rises. CurrentLevel goes up once for all
      // children and back down at the end, so children are visited one level deeper and MaxLevel
      // stops the descent.
      visitor.CurrentLevel++;
      // Each child group repeats the level check, so a visitor that changes CurrentLevel or
      // MaxLevel while visiting one child can stop the remaining ones.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ((ShortNameFragments).Count > 0)
          (ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ((Annotations).Count > 0)
          (Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading the property here creates the reference if it did not exist yet, so both
        // references are always visited when the level allows.
        if (ClientServerOperationRef != null)
          ClientServerOperationRef.AcceptVisitor(visitor, "ClientServerOperationRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (MethodRef != null)
          MethodRef.AcceptVisitor(visitor, "MethodRef");
      }
      visitor.CurrentLevel--;
    }

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field. It records the XML element
        // name, the base type's descriptor and the realized interfaces, and copies the two
        // reference property descriptors from the interface helper's descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MethodMapping));
          _typeDescriptor.XsdName = "METHOD-MAPPING";
          _typeDescriptor.QualifiedName = "MethodMapping";
          _typeDescriptor.Description = "Mapping of a ClientServerOperation that is located in a ClientServerInterface to a Method that is located in a ServiceInterface.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMethodMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMethodMappingHelper.TypeDescriptor.PropertyDescriptors["ClientServerOperationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IMethodMappingHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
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
      // The base lookup runs first, and only names it does not know reach the two reference
      // properties. For example, "MethodRef" returns the lazily created reference with found set
      // to true, while an unknown name leaves found false and returns null.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      else if (propertyName == "ClientServerOperationRef")
      {
        found = true;
        return ClientServerOperationRef;
      }
      else if (propertyName == "MethodRef")
      {
        found = true;
        return MethodRef;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first. The two reference properties throw instead of being
      // replaced, so a reference's target is changed on the reference object itself; any other
      // unknown name returns false.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      else if (propertyName == "ClientServerOperationRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'MethodMapping.ClientServerOperationRef' is readonly.");
      else if (propertyName == "MethodRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'MethodMapping.MethodRef' is readonly.");
      return false;
    }

    public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
    {
      // Detach removed object before deletion is done by child
      if (objectToBeDeleted != null)
      {
        // Clearing the child's own children before flagging it deleted makes the deletion cascade
        // down through the whole subtree.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      // The references have no branch here, so passing one of them, or any object that is not a
      // child, reaches the exception below.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, so the reference elements follow them in the output.
      base.WriteElementsAsXml(xmlWriter);
      // A reference is written only when it has a target path; for example, a freshly created
      // MethodRef with an empty path produces no METHOD-REF element.
      if (ClientServerOperationRef != null && 
          !String.IsNullOrEmpty(((IAutosarObjectRef)ClientServerOperationRef).TargetPath))
      {
        xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ClientServerOperationRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MethodRef != null && 
          !String.IsNullOrEmpty(((IAutosarObjectRef)MethodRef).TargetPath))
      {
        xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MethodRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reader consumes the inherited elements. Each reference is read only when the
      // current element has its name, so either may be absent, but they must appear in this order.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && 
        (xmlReader.LocalName == "CLIENT-SERVER-OPERATION-REF"))
      {
        ((IXmlFormat)ClientServerOperationRef).ReadFromXml(xmlReader);
        // Moves the reader past the node where ReadFromXml stopped, so the next check sees the
        // following element.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && 
        (xmlReader.LocalName == "METHOD-REF"))
      {
        ((IXmlFormat)MethodRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    /// <summary>
    /// Backing fields for the lazily created references; null until first read.
    /// </summary>
    private IClientServerOperationObjectRef _clientServerOperationRef;
    private IClientServerOperationObjectRef _methodRef;
    private static ITypeDescriptor _typeDescriptor;
  }
}
