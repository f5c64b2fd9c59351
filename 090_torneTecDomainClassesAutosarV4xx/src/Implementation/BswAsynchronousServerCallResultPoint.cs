/*
 * Models the call point where the result of an asynchronous server call is retrieved. It holds a
 * collection of context-limitation references, an optional variation point and a reference to the
 * asynchronous server call point. The collection and the call-point reference are created on first
 * read, so their getters never return null. The variation point stays null until it is set or
 * created. Visitor traversal, reflective get and set by property name, and XML reading and writing
 * all handle these three members in one fixed order: context limitations, then variation point,
 * then call-point reference. ReadElementsFromXml expects the child elements in that same order.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Short names, base properties and base XML elements come from AutosarReferrableObject; the
  /// property and XML overrides below call the base first and only then handle their own members.
  /// </summary>
  public class BswAsynchronousServerCallResultPoint : AutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IReferrable, IBswAsynchronousServerCallResultPoint, IBswModuleCallPoint, IBswModuleEntity_CallPoint, IHasVariationPoint
  {
    #region constructor(s)

    /// <summary>
    /// Constructor.
    /// </summary>
    public BswAsynchronousServerCallResultPoint()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public BswAsynchronousServerCallResultPoint(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public BswAsynchronousServerCallResultPoint(string shortName)
      : base(shortName)
    {
    }

    #endregion constructor(s)

    #region methods

    public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
    {
      get
      {
        // The collection is created on first access with this object as its parent, so callers and
        // the counting code below always get a usable, possibly empty, collection.
        if (_contextLimitationRefs == null)
        {
          _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
        }

        return _contextLimitationRefs;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {

        return _variationPoint;
      }
      set
      {
        _variationPoint = value;

        // A non-null variation point is reparented to this object on assignment; assigning null
        // only clears the field and leaves the old point's ParentElement as it was.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    public IBswAsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef
    {
      get
      {
        if (_asynchronousServerCallPointRef == null)
        {
          _asynchronousServerCallPointRef = new BswAsynchronousServerCallPointObjectRef(this);
        }

        return _asynchronousServerCallPointRef;
      }
    }

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup by short name is delegated entirely to the variation point; without one the
        // indexer returns null for every name.
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }

        return null;
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced, and going through the setter makes this object
      // the new point's parent.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      return this.VariationPoint;
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited and neither are any of its children.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // The level is raised before the children are visited so MaxLevel bounds the depth. For
      // example, a visitor at level 0 with MaxLevel 0 visits this object, moves to level 1, and
      // then skips every child because 1 > 0.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      // Reading Count here creates the empty collection if it did not exist yet.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ContextLimitationRefs.Count > 0)
        ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");

      // The getter creates the reference on demand, so this null check always passes and the
      // reference is visited even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AsynchronousServerCallPointRef != null)
        AsynchronousServerCallPointRef.AcceptVisitor(visitor, "AsynchronousServerCallPointRef");

      // Restoring the level lets sibling objects be visited at the same depth as this one.
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// Returns the type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then shared by every instance through
        // the static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(BswAsynchronousServerCallResultPoint));
          _typeDescriptor.XsdName = "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT";
          _typeDescriptor.QualifiedName = "BswAsynchronousServerCallResultPoint";
          _typeDescriptor.Description = "The callback point for an BswAsynchronousServerCallPoint i.e. the point at which the result can be retrieved from the BSW Scheduler.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswAsynchronousServerCallResultPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are looked up by name in the interface helper descriptors, so
          // these names must match the keys those helpers define.
          _typeDescriptor.PropertyDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswAsynchronousServerCallResultPointHelper.TypeDescriptor.PropertyDescriptors["AsynchronousServerCallPointRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the property value for the given property.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class names are resolved first, so a base property with the same name would shadow
      // the ones handled below.
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }

      if (propertyName.Equals("ContextLimitationRefs"))
      {
        found = true;
        return ContextLimitationRefs;
      }
      if (propertyName.Equals("VariationPoint"))
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName.Equals("AsynchronousServerCallPointRef"))
      {
        found = true;
        return AsynchronousServerCallPointRef;
      }
      // Unknown names report found as false rather than throwing.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the attribute value of the given property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName.Equals("ContextLimitationRefs"))
      {
        // The whole collection is replaced: it is cleared first and then every element of the
        // supplied sequence is added.
        this.ContextLimitationRefs.Clear();
        IEnumerator<IBswDistinguishedPartitionObjectRef> enumerator = (value as IEnumerable<IBswDistinguishedPartitionObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IBswDistinguishedPartitionObjectRef objToAdd = enumerator.Current;
          this.ContextLimitationRefs.Add(objToAdd);
        }
        return true;
      }
      if (propertyName.Equals("VariationPoint"))
      {
        // A value that is not an IVariationPoint clears the variation point because the 'as' cast
        // yields null.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName.Equals("AsynchronousServerCallPointRef"))
      {
        // The reference object is fixed for each instance, so assigning it by name always throws;
        // ReadElementsFromXml fills the existing reference instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswAsynchronousServerCallResultPoint.AsynchronousServerCallPointRef' is readonly.");
      }
      return false;
    }

    /// <summary>
    /// Deletes the child branch of an BswAsynchronousServerCallResultPoint.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first clears its own children through DeleteChild(null) and is flagged deleted
      // before it is detached here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // ShortName
      if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        // With a null argument this check fails and execution falls through. As a result, short
        // names, the variation point and context limitations are all cleared in turn; a specific
        // child stops at the first branch that owns it.
        if (objectToBeDeleted != null) return;
      }
      // VariationPoint
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        // The variation point is detached just by clearing the property, since it is a single
        // value and not a collection entry.
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // ContextLimitationRefs
      if ((objectToBeDeleted == null) || this.ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
      {
        this.ContextLimitationRefs.DeleteChild(objectToBeDeleted);
        // This return is unconditional, so a null argument always ends here and never reaches the
        // throw.
        return;
      }
      // The call point reference is not handled here, so passing it throws.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion methods

    /// <summary>
    /// Writes the content of the elements of an Autosar object as XML. This function is called by WriteAsXml.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // An empty collection writes no CONTEXT-LIMITATION-REFS wrapper element at all.
      if (this.ContextLimitationRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IBswDistinguishedPartitionObjectRef> enumerator = this.ContextLimitationRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          IBswDistinguishedPartitionObjectRef item = enumerator.Current;
          xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference element is left out when its TargetPath is null or empty; the null test
      // itself always passes because the getter creates the reference on demand.
      if ((this.AsynchronousServerCallPointRef != null) && !string.IsNullOrEmpty(this.AsynchronousServerCallPointRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.AsynchronousServerCallPointRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the content of the elements of an Autosar object from XML. This function is ccalled by ReadFromXml.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Each section below checks the current node only once, so elements that appear out of this
      // order are not picked up here.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS"))
      {
        // A self-closing wrapper has no children and no end tag, so only the final Read below is
        // needed to move past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REF"))
            {
              ((IXmlFormat)(this.ContextLimitationRefs.AddNew())).ReadFromXml(xmlReader);
              // Steps past the child just read so the loop examines the next sibling.
              xmlReader.Read();
            }
            else
            {
              if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS"))
              {
                break;
              }
              // Any other node inside the wrapper is passed to HandleUnexpectedXmlNode, and
              // scanning continues until the closing CONTEXT-LIMITATION-REFS tag.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
            }
          }
        }
        // Moves past either the closing wrapper tag or the self-closing element.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // A fresh variation point, parented to this object, replaces any existing one before its
        // content is read.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-POINT-REF"))
      {
        // The content is read into the existing reference object, which the getter creates on
        // demand, rather than into a new one.
        AsynchronousServerCallPointRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #region local variables

    private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
    private IVariationPoint _variationPoint;
    private IBswAsynchronousServerCallPointObjectRef _asynchronousServerCallPointRef;
    /// <summary>
    /// Holds the descriptor cache shared by all instances and filled on first use of
    /// TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion local variables
  }
}
