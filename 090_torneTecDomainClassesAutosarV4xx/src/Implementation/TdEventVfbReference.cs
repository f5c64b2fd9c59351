using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference to "other" TIMING-DESCRIPTION-EVENTs. These other TIMING-DESCRIPTION-EVENTs may be specified in other views and re-used 
  /// in this view. EVENT-DST-TDEVENT-VFB-REFERENCE Solves: [cdd.nuc.970]The new element TIMING-DESCRIPTION allows ...
  /// 
  /// </summary>
  public class TdEventVfbReference : AutosarIdentifiableObject, ITdEventVfbReference
  {
#region Members

    private IVariationPoint _variationPoint;

    private ITimingClockObjectRef _clockReferenceRef;

    private ITdEventOccurrenceExpression _occurrenceExpression;

    private IComponentInCompositionInstanceRef _componentIref;

    private ITdEventVfbObjectRef _referencedTdEventVfbRef;

#endregion





#region Constructor, Copy Constructor, CreateAsChild

    /// <summary>
    /// Initializes a new instance of the <see cref="T:TdEventVfbReference"/> class.
    /// </summary>
    public TdEventVfbReference()
      : base()
    {
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="T:TdEventVfbReference"/> class in the specified parent (container) object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TdEventVfbReference(IAutosarObjectBase parent)
      : base(parent)
    {
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="T:TdEventVfbReference"/> class with the specified member values.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name identifying the TdEventVfbReference instance (see <see cref="P:AutosarIdentifiableObject.ShortName"/>).</param>
    public TdEventVfbReference(string shortName)
      : base(shortName)
    {
    }


#endregion





#region ITdEventVfbReference

    /// <summary>
    /// Gets or sets the VariationPoint element. This attribute is a shortcut for attribute "VariationPoint" and introduced to allow for an easier 
    /// handling.
    /// 
    /// </summary>
    public IVariationPoint VariationPoint
    {
      // Setting a non-null value also re-parents it to this object; assigning null only clears the
      // field and leaves the old child's parent link as it was.
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets the ClockReferenceRef element.
    /// 
    /// </summary>
    public ITimingClockObjectRef ClockReferenceRef
    {
      // Created lazily on first read and never null afterwards, so callers can fill in the
      // reference without a create method; an unset reference is one whose TargetPath is empty.
      get
      {
        // Because this getter creates the object, any read (visitor, GetPropertyValue, XML
        // writing) allocates the reference as a side effect.
        if (_clockReferenceRef == null)
          _clockReferenceRef = new TimingClockObjectRef(this);
        return _clockReferenceRef;
      }
    }

    /// <summary>
    /// Gets or sets the OccurrenceExpression element.
    /// 
    /// </summary>
    public ITdEventOccurrenceExpression OccurrenceExpression
    {
      get
      {
        return _occurrenceExpression;
      }
      set
      {
        _occurrenceExpression = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets or sets the ComponentIref element.Solves: [RS_cdd_00981]The TIMING-DESCRIPTION-EVENT shall have a reference ...
    /// 
    /// </summary>
    public IComponentInCompositionInstanceRef ComponentIref
    {
      get
      {
        return _componentIref;
      }
      set
      {
        _componentIref = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets the ReferencedTdEventVfbRef element.
    /// 
    /// </summary>
    public ITdEventVfbObjectRef ReferencedTdEventVfbRef
    {
      // Same lazy pattern as ClockReferenceRef: the getter always returns an object, and emptiness
      // is judged by TargetPath rather than by null.
      get
      {
        if (_referencedTdEventVfbRef == null)
          _referencedTdEventVfbRef = new TdEventVfbObjectRef(this);
        return _referencedTdEventVfbRef;
      }
    }

    /// <summary>
    /// Gets the sub-element, which realizes the ITimingDescription interface, with the specified short name.
    /// </summary>
    /// <param name="shortName">The short name (see ShortName).</param>
    /// <returns>The object found or null if it is not found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Search order is fixed: inherited children first, then VariationPoint, then
      // OccurrenceExpression; the first non-null match wins, so a duplicate short name deeper in
      // the list is never returned.
      get
      {
        IAutosarReferrableObject resultObject;
        if (Desc != null)
        {
          resultObject = Desc[shortName];
          if (resultObject != null)
            return resultObject;
        }
        if (AdminData != null)
        {
          resultObject = AdminData[shortName];
          if (resultObject != null)
            return resultObject;
        }
        if (Introduction != null)
        {
          resultObject = Introduction[shortName];
          if (resultObject != null)
            return resultObject;
        }
        // Annotations is dereferenced without a null check, so it is taken to be always present,
        // unlike Desc, AdminData and Introduction.
        resultObject = Annotations[shortName];
        if (resultObject != null)
          return resultObject;
        if (VariationPoint != null)
        {
          resultObject = VariationPoint[shortName];
          if (resultObject != null)
            return resultObject;
        }
        // ComponentIref and the two reference objects are not searched, so names inside them
        // cannot be found through this indexer.
        if (OccurrenceExpression != null)
        {
          resultObject = OccurrenceExpression[shortName];
          if (resultObject != null)
            return resultObject;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a new VariationPoint element.This attribute is a shortcut for attribute "VariationPoint" and introduced to allow for an easier 
    /// handling.
    /// 
    /// </summary>
    /// <returns>A new VariationPoint instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing VariationPoint; the setter attaches the new instance to this object.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates a new OccurrenceExpression element.
    /// 
    /// </summary>
    /// <returns>A new OccurrenceExpression instance.</returns>
    public ITdEventOccurrenceExpression CreateOccurrenceExpression()
    {
      OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
      return OccurrenceExpression;
    }

    /// <summary>
    /// Creates a new ComponentIref element.Solves: [RS_cdd_00981]The TIMING-DESCRIPTION-EVENT shall have a reference ...
    /// 
    /// </summary>
    /// <returns>A new ComponentIref instance.</returns>
    public IComponentInCompositionInstanceRef CreateComponentIref()
    {
      ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
      return ComponentIref;
    }

#endregion

#region IAutosarObject Members

    /// <summary>
    /// Accepts the specified visitor, by calling its <see cref="M:IVisitor.Visit``1(``0,System.String)"/> method.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The optional role of the target object (e.g. property name in case the object is a property value).</param>
    /// <exception cref="T:System.ArgumentNullException">visitor</exception>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, and the level counter is left
      // untouched.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before children are visited and lowered at the end, so a visitor with
      // MaxLevel 0 sees only this object; every child check re-reads the level, allowing a visitor
      // to change MaxLevel during traversal.
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // This null check never fails because the getter creates the reference on demand, so the
      // reference is always visited, even when its TargetPath is empty.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null)
        ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null)
        OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ComponentIref != null)
        ComponentIref.AcceptVisitor(visitor, "ComponentIref");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ReferencedTdEventVfbRef != null)
        ReferencedTdEventVfbRef.AcceptVisitor(visitor, "ReferencedTdEventVfbRef");
      --visitor.CurrentLevel;
    }

#endregion





#region Implementation of IAutosarObject

    private static ITypeDescriptor _typeDescriptor;


    /// <summary>
    /// Gets the type descriptor of this object instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy static initialisation with no lock: two threads arriving first can each build a
        // descriptor, and one may see a partly filled one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TdEventVfbReference));
          _typeDescriptor.XsdName = "TD-EVENT-VFB-REFERENCE";
          _typeDescriptor.QualifiedName = "TDEventVfbReference";
          _typeDescriptor.Description = "Reference to \"other\" [ARMetaClass{TimingDescriptionEvent}]s. These other [ARMetaClass{TimingDescriptionEvent}]s may be specified in other views and re-used in this view.";
          // Base descriptor links this type to the inherited AutosarIdentifiableObject properties
          // that the overrides below defer to.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are borrowed from the interface helpers by name, so each key must
          // match the name used there or the lookup fails.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
          _typeDescriptor.PropertyDescriptors.Add(ITdEventVfbReferenceHelper.TypeDescriptor.PropertyDescriptors["ReferencedTdEventVfbRef"]);
        }
        return _typeDescriptor;
      }
    }


    /// <summary>
    /// Gets the type descriptor of this object instance.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }


    /// <summary>
    /// Gets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be retrieved.</param>
    /// <param name="found">Indicates if the property was found to exist.</param>
    /// <returns>The requested property value in case the property was found, otherwise undefined/invalid.</returns>
    /// <exception cref="T:System.ArgumentException">Invalid property name.</exception>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first, so a base property with the same name would
      // shadow one declared here.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ClockReferenceRef")
      {
        found = true;
        return ClockReferenceRef;
      }
      if (propertyName == "OccurrenceExpression")
      {
        found = true;
        return OccurrenceExpression;
      }
      if (propertyName == "ComponentIref")
      {
        found = true;
        return ComponentIref;
      }
      if (propertyName == "ReferencedTdEventVfbRef")
      {
        found = true;
        return ReferencedTdEventVfbRef;
      }
      // Unknown names set found to false instead of throwing, despite the documented
      // ArgumentException.
      found = false;
      return null;
    }


    /// <summary>
    /// Sets the specified value to the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>True in case the property was found to exist, otherwise false.</returns>
    /// <exception cref="T:System.ArgumentException">Invalid property name.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true as soon as the base accepts the name, so names handled there never reach the
      // checks below.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of the wrong type into null, which clears the property
        // silently rather than failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // The reference objects can only be edited in place; replacing them by name throws.
      if (propertyName == "ClockReferenceRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventVfbReference.ClockReferenceRef' is readonly.");
      if (propertyName == "OccurrenceExpression")
      {
        OccurrenceExpression = value as ITdEventOccurrenceExpression;
        return true;
      }
      if (propertyName == "ComponentIref")
      {
        ComponentIref = value as IComponentInCompositionInstanceRef;
        return true;
      }
      if (propertyName == "ReferencedTdEventVfbRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventVfbReference.ReferencedTdEventVfbRef' is readonly.");
      return false;
    }


    /// <summary>
    /// Deletes the specified child object, explicitly nullifying its parent reference (if <paramref name="objectToBeDeleted" /> is not null), and 
    /// deleting it from its internal members.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Recursive call with null clears the child's own subtree before it is flagged deleted; the
      // flag is what makes AcceptVisitor skip it.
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
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
      {
        OccurrenceExpression = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ComponentIref == objectToBeDeleted)
      {
        // The two reference objects have no branch, so passing either of them throws even though
        // they are children.
        ComponentIref = null;
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }


    /// <summary>
    /// Writes all properties of the current object instance as XML elements within the given parent element without writing the XML start element itself.
    /// </summary>
    /// <param name="xmlWriter">The parent XML writer.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Element order must follow the schema sequence: base elements first, then these in the
      // order written, matching ReadElementsFromXml.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // References with an empty or null TargetPath are omitted, so a lazily created but unset
      // reference produces no element.
      if (ClockReferenceRef != null && !String.IsNullOrEmpty(ClockReferenceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ClockReferenceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (OccurrenceExpression != null)
      {
        xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
        OccurrenceExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ComponentIref != null)
      {
        xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ComponentIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ReferencedTdEventVfbRef != null && !String.IsNullOrEmpty(ReferencedTdEventVfbRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REFERENCED-TD-EVENT-VFB-REF", XmlFormatHelpers.ArNamespaceUrl);
        ReferencedTdEventVfbRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>
    /// Reads all properties of the current object instance from the XML node that is pointed to by the current node of the given XML reader.
    /// </summary>
    /// <param name="xmlReader">XML reader.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Reading is strictly sequential: each element is optional but must appear in this order,
      // otherwise it is not consumed here and stays for the caller.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The create method already assigns the property, so this assignment stores the same
        // instance again.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances past the end of the child element so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
      {
        // Reads into the existing lazily created reference instead of replacing it, which keeps
        // this object as its parent.
        ClockReferenceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
      {
        OccurrenceExpression = CreateOccurrenceExpression();
        OccurrenceExpression.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
      {
        ComponentIref = CreateComponentIref();
        ComponentIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REFERENCED-TD-EVENT-VFB-REF")
      {
        ReferencedTdEventVfbRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

#endregion


  }
}
