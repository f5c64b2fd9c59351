/*
 * Models a named, ordered list of references to exclusive areas plus an optional variation point,
 * and connects it to the shared object-model services: name lookup, visitor traversal, property
 * access by name, child deletion, and XML reading and writing. The reference collection is created
 * on first access with this element as its parent, so the property never returns null, while the
 * variation point stays null until assigned. Apart from name lookup, each service handles the
 * inherited members first, then the references, then the variation point. The XML reader expects
 * the elements in that same order. Type metadata is built once and cached in a static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  [Serializable]
  public class ExclusiveAreaNestingOrder : AutosarReferrableObject, IExclusiveAreaNestingOrder, IHasVariationPoint
  {
    /// <summary>
    /// Null until the ExclusiveAreaRefs getter first runs, so other code should read the property
    /// rather than this field.
    /// </summary>
    private IExclusiveAreaObjectRefCollection _exclusiveAreaRefs;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;
    public ExclusiveAreaNestingOrder()
    {
    }
    public ExclusiveAreaNestingOrder(IAutosarObjectBase parent) : base(parent)
    {
    }
    public ExclusiveAreaNestingOrder(string shortName) : base(shortName)
    {
    }
    // Property ExclusiveAreaRefs
    public IExclusiveAreaObjectRefCollection ExclusiveAreaRefs
    {
      get
      {
        // Any access to the property, even just reading Count in AcceptVisitor or
        // WriteElementsAsXml, creates the empty collection.
        if ((this._exclusiveAreaRefs == null))
        {
            this._exclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
        }
        return this._exclusiveAreaRefs;
      }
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
        // A null value only clears the field; a non-null value gets this element as its parent.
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
        // Only the variation point is searched, and its result, null included, is returned
        // directly. Neither the reference list nor any inherited part is consulted.
        if ((this.VariationPoint != null))
        {
          return this.VariationPoint[shortName];
        }
        return null;
      }
    }
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Same level rule as elsewhere: children are visited only while the raised level stays
      // within MaxLevel.
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.ShortNameFragments.Count > 0)))
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (((visitor.CurrentLevel <= visitor.MaxLevel) 
            && (this.ExclusiveAreaRefs.Count > 0)))
      {
        this.ExclusiveAreaRefs.AcceptVisitor(visitor, "ExclusiveAreaRefs");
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
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(ExclusiveAreaNestingOrder));
          _typeDescriptor.XsdName = "EXCLUSIVE-AREA-NESTING-ORDER";
          _typeDescriptor.QualifiedName = "ExclusiveAreaNestingOrder";
          _typeDescriptor.Description = "This meta-class represents the ability to define a nesting order of ExclusiveAreas. A nesting order (that may occur in the executable code) is formally defined to be able to analyze the resource locking behavior.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IExclusiveAreaNestingOrderHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Adds ExclusiveAreaRefs and then VariationPoint as this type's own properties, the same
          // order in which the other methods handle them.
          _typeDescriptor.PropertyDescriptors.Add(IExclusiveAreaNestingOrderHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRefs"]);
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
      // The base gets the first chance. For either local name, found is true even if the value is
      // empty or null.
      value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if ((propertyName == "ExclusiveAreaRefs"))
      {
        found = true;
        return this.ExclusiveAreaRefs;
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
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if ((propertyName == "ExclusiveAreaRefs"))
      {
        // Replaces the whole contents: the list is cleared, then each item from value is added in
        // order. If value is not an IEnumerable of IExclusiveAreaObjectRef, including null, the as
        // cast yields null and GetEnumerator throws, by which point the old references are already
        // gone.
        this.ExclusiveAreaRefs.Clear();
        System.Collections.Generic.IEnumerator<IExclusiveAreaObjectRef> children = (value as System.Collections.Generic.IEnumerable<IExclusiveAreaObjectRef>).GetEnumerator();
        while (children.MoveNext())
        {
          this.ExclusiveAreaRefs.Add(children.Current);
        }
        return true;
      }
      if ((propertyName == "VariationPoint"))
      {
        this.VariationPoint = (value as IVariationPoint);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Only short-name fragments, the variation point and references in ExclusiveAreaRefs
    /// can be deleted here; any other object ends in the exception.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ((objectToBeDeleted != null))
      {
        // The target deletes its own children and is flagged deleted before it is unlinked here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (((objectToBeDeleted == null) 
            || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      // With a null argument this branch also runs, and the collection's DeleteChild receives
      // null.
      if (((objectToBeDeleted == null) 
            || this.ExclusiveAreaRefs.Contains((objectToBeDeleted as IExclusiveAreaObjectRef))))
      {
        this.ExclusiveAreaRefs.DeleteChild(objectToBeDeleted);
        if ((objectToBeDeleted != null)) return;
      }
      // Null, or the variation point itself, ends the method here. Any other object that no branch
      // matched raises ArgumentOutOfRangeException.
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
      base.WriteElementsAsXml(xmlWriter);
      // The EXCLUSIVE-AREA-REFS wrapper is omitted when the list is empty. Each reference goes
      // into its own EXCLUSIVE-AREA-REF element in list order, which is the shape the reader
      // accepts.
      if ((this.ExclusiveAreaRefs.Count > 0))
      {
        xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in this.ExclusiveAreaRefs)
        {
            xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "EXCLUSIVE-AREA-REFS")))
      {
        // An empty wrapper has no end tag, so the loop is skipped and only the Read below moves
        // past it.
        if ((xmlReader.IsEmptyElement == false))
        {
          // Steps inside the wrapper. Each pass of the loop then handles one child node, until the
          // wrapper's end tag is reached.
          xmlReader.Read();
          for (; true; )
          {
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF")))
            {
              // AddNew puts the reference into the list and gives it its parent before its content
              // is read. The Read that follows advances to the next sibling.
              this.ExclusiveAreaRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                  && (xmlReader.LocalName == "EXCLUSIVE-AREA-REFS")))
            {
              break;
            }
            else
            {
              // Any other node goes to the shared handler. The loop ends only on the wrapper's end
              // tag, so it progresses only if the handler advances the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXCLUSIVE-AREA-REFS");
            }
          }
        }
        // Moves past the end tag or the empty wrapper so that VARIATION-POINT can be tested next.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
