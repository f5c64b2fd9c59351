/*
 * Models an identifiable element that adds one optional variation point to the members it
 * inherits, and connects it to the shared object-model services: name lookup, visitor traversal,
 * property access by name, child deletion, and XML reading and writing. Each service handles the
 * inherited members first, through a base call or by checking them in turn, and handles the
 * variation point last. The VariationPoint setter makes this element the parent of the assigned
 * object. XML reading, CreateVariationPoint and the reflective setter all go through that setter,
 * so the parent link is set no matter which path assigns the variation point. Type metadata is
 * built on first request and cached in a static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  [Serializable]
  public class ExclusiveArea : AutosarIdentifiableObject, IExclusiveArea, IHasVariationPoint
  {
    /// <summary>
    /// Stays null until something assigns it. Inside this class it is written only through the
    /// VariationPoint setter.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by all instances and filled in lazily by the TypeDescriptor property.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public ExclusiveArea()
    {
    }
    public ExclusiveArea(IAutosarObjectBase parent) : base(parent)
    {
    }
    public ExclusiveArea(string shortName) : base(shortName)
    {
    }
    // Property VariationPoint
    public IVariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        // A null value only empties the field. A non-null value gets this element as its parent,
        // and the previous variation point is simply replaced.
        this._variationPoint = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    // Property this[index: String]
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the inherited parts in a fixed order (description, admin data, introduction,
        // annotations), then the variation point, and returns the first non-null hit. If a name
        // exists in both the annotations and the variation point, the annotations' match wins.
        // Returns null when nothing matches.
        IAutosarReferrableObject found;
        if ((this.Desc != null))
        {
          found = this.Desc[shortName];
          if ((found != null))
          {
            return found;
          }
        }
        if ((this.AdminData != null))
        {
          found = this.AdminData[shortName];
          if ((found != null))
          {
            return found;
          }
        }
        if ((this.Introduction != null))
        {
          found = this.Introduction[shortName];
          if ((found != null))
          {
            return found;
          }
        }
        // Annotations is read with no null check here, and the same is true in AcceptVisitor and
        // DeleteChild, so the collection is expected never to be null.
        found = this.Annotations[shortName];
        if ((found != null))
        {
          return found;
        }
        if ((this.VariationPoint != null))
        {
          found = this.VariationPoint[shortName];
          if ((found != null))
          {
            return found;
          }
        }
        return null;
      }
    }
    public IVariationPoint CreateVariationPoint()
    {
      // Discards any existing variation point and assigns a new one from the factory; the setter
      // links it to this element as parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped along with all its children, and the visitor's level is left
      // unchanged.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level rises before the children are visited and falls back at the end. Each child
      // branch runs only while the raised level is within MaxLevel. For example, starting at level
      // 0 with MaxLevel 0, only this element is visited, because the level is already 1 when the
      // checks run.
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.ShortNameFragments.Count > 0)))
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.LongName != null)))
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.Desc != null)))
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.AdminData != null)))
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.Introduction != null)))
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.Annotations.Count > 0)))
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.VariationPoint != null)))
      {
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and reused afterwards. BaseTypeDescriptor chains this
        // metadata to the inherited type's descriptor.
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(ExclusiveArea));
          _typeDescriptor.XsdName = "EXCLUSIVE-AREA";
          _typeDescriptor.QualifiedName = "ExclusiveArea";
          _typeDescriptor.Description = "Prevents an executable entity running in the area from being preempted.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IExclusiveAreaHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only VariationPoint is added as a property of this type, reusing the descriptor the
          // helper defines for it.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
      object value;
      // The base gets the first chance; VariationPoint is checked only if the base reports the
      // name as unknown. For VariationPoint, found is true even when the value is null, which
      // separates an empty value from an unknown name.
      value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if ((propertyName == "VariationPoint"))
      {
        found = true;
        return this.VariationPoint;
      }
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true once any level handles the name. A value that is not an IVariationPoint
      // becomes null through the as cast, so the variation point is cleared and the method still
      // returns true.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if ((propertyName == "VariationPoint"))
      {
        this.VariationPoint = (value as IVariationPoint);
        return true;
      }
      return false;
    }
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes its own children, via a call with null, and is flagged deleted
      // before it is unlinked from this element.
      if ((objectToBeDeleted != null))
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (((objectToBeDeleted == null) 
            || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
            || (this.LongName == objectToBeDeleted)))
      {
        this.LongName = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
            || (this.Desc == objectToBeDeleted)))
      {
        this.Desc = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
            || (this.AdminData == objectToBeDeleted)))
      {
        this.AdminData = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
            || (this.Introduction == objectToBeDeleted)))
      {
        this.Introduction = null;
        if ((objectToBeDeleted != null)) return;
      }
      if (((objectToBeDeleted == null) 
            || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      // Reached for null, or for an object no earlier branch matched. Any non-null object that is
      // not the variation point ends in ArgumentOutOfRangeException, even though it was already
      // flagged deleted above.
      if (((objectToBeDeleted == null) 
            || (this.VariationPoint == objectToBeDeleted)))
      {
        this.VariationPoint = null;
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements are written first, so VARIATION-POINT follows them inside this element.
      // Nothing is written when the variation point is null.
      base.WriteElementsAsXml(xmlWriter);
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Reads in the same order the writer uses. After the base consumes its elements,
      // VARIATION-POINT is taken only if it is the reader's current element.
      base.ReadElementsFromXml(xmlReader);
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        // CreateVariationPoint has already assigned the property, so this assignment stores the
        // same object again. The final Read advances past the node where ReadFromXml stops.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
