/*
 * Implements a timing constraint that bounds how old data may be, using optional minimum and
 * maximum time values. It also holds trace references, a timing condition reference, a scope
 * reference and an optional variation point. Reference objects are created lazily by their
 * getters, and aggregated children are reparented to this object whenever they are assigned. The
 * class lets callers visit its children depth by depth, read and write properties by name, delete
 * a child or all children, and write or read its XML elements. Its XML elements are written and
 * read in one fixed order, and reading needs the same order that writing produces.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Constrains the [ARMetaClassRole{scope}{AgeConstraint}] by a [ARMetaClassRole{minimum}{AgeConstraint}] and [ARMetaClassRole{maximum}{AgeConstraint}] time boundary.
  /// </summary>
  public class AgeConstraint : AutosarIdentifiableObject, IXmlFormat, IAgeConstraint, ITimingConstraint, ITraceable, IHasVariationPoint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
  {
    /// <summary>
    /// Stays null until the TraceRefs getter first runs. Every path inside this class reads it
    /// through that getter.
    /// </summary>
    private ITraceableObjectRefCollection _traceRefs;
    /// <summary>
    /// Created on first access, like the scope reference. Because of that, the property never
    /// yields null.
    /// </summary>
    private ITimingConditionObjectRef _timingConditionRef;
    /// <summary>
    /// Assign through the VariationPoint property rather than this field, so that the child's
    /// ParentElement gets set.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IMultidimensionalTime _maximum;
    private IMultidimensionalTime _minimum;
    private ITimingDescriptionEventObjectRef _scopeRef;
    /// <summary>
    /// Static cache shared by all instances. The TypeDescriptor getter fills it on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="AgeConstraint"/> class.
    /// </summary>
    public AgeConstraint()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AgeConstraint"/> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public AgeConstraint(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AgeConstraint"/> class.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public AgeConstraint(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Member Access Methods

    /// <summary>
    /// Gets a reference collection of type <see cref="ITraceableObjectRefCollection"/>.
    /// </summary>
    /// <value>The reference collection.</value>
    public ITraceableObjectRefCollection TraceRefs
    {
      get
      {
        // Lazy creation means callers can use Count or Add without a null check. Even reading
        // Count during a visit or a write creates the collection.
        if (_traceRefs == null)
        {
          _traceRefs = new TraceableObjectRefCollection(this);
        }
        return _traceRefs;
      }
    }

    /// <summary>
    /// Gets a reference object of type <see cref="ITimingConditionObjectRef" />.
    /// </summary>
    /// <value>The reference object.</value>
    public ITimingConditionObjectRef TimingConditionRef
    {
      get
      {
        if (_timingConditionRef == null)
        {
          // The new reference is owned by this constraint. Its target path stays empty until it is
          // set or read from XML.
          _timingConditionRef = new TimingConditionObjectRef(this);
        }
        return _timingConditionRef;
      }
    }

    /// <inheritdoc/>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;

        // Assigning null only drops the link. The previous value's ParentElement is left as it
        // was.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the value of the instance of the aggregated Maximum element of type <see cref="IMultidimensionalTime"/>.
    /// </summary>>
    public IMultidimensionalTime Maximum
    {
      get
      {
        return _maximum;
      }
      set
      {
        _maximum = value;

        // The new value is reparented to this constraint. The same holds for Minimum and
        // VariationPoint.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the value of the instance of the aggregated Minimum element of type <see cref="IMultidimensionalTime"/>.
    /// </summary>>
    public IMultidimensionalTime Minimum
    {
      get
      {
        return _minimum;
      }
      set
      {
        _minimum = value;

        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets a reference object of type <see cref="ITimingDescriptionEventObjectRef" />.
    /// </summary>
    /// <value>The reference object.</value>
    public ITimingDescriptionEventObjectRef ScopeRef
    {
      get
      {
        if (_scopeRef == null)
        {
          // Because of this lazy creation, the null checks on ScopeRef in AcceptVisitor and
          // WriteElementsAsXml always pass.
          _scopeRef = new TimingDescriptionEventObjectRef(this);
        }
        return _scopeRef;
      }
    }

    /// <inheritdoc/>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches by short name through Desc, AdminData, Introduction, Annotations and then
        // VariationPoint, and returns the first hit. Maximum, Minimum and the references are not
        // searched.
        IAutosarReferrableObject foundObject;
        if (Desc != null)
        {
          foundObject = Desc[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        if (AdminData != null)
        {
          foundObject = AdminData[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        if (Introduction != null)
        {
          foundObject = Introduction[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        // Annotations is read here without a null check, unlike the three members above.
        foundObject = Annotations[shortName];
        if (foundObject != null)
        {
          return foundObject;
        }

        if (VariationPoint != null)
        {
          // Lookup is delegated to the variation point through its IAutosarObject indexer. If that
          // fails too, the method returns null.
          foundObject = (VariationPoint as IAutosarObject)[shortName];
          if (foundObject != null)
          {
            return foundObject;
          }
        }
        return null;
      }
    }
    #endregion

    #region Create Methods
    /// <summary>
    /// Creates and returns an instance of the type <see cref="IVariationPoint"/>.
    /// </summary>
    /// <returns>The created instance.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced. Because the property setter is used, the new
      // one's ParentElement becomes this constraint.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates and returns an instance of the type <see cref="IMultidimensionalTime"/>.
    /// </summary>
    /// <returns>The created instance.</returns>
    public IMultidimensionalTime CreateMaximum()
    {
      // Each call makes a fresh instance and replaces the current maximum. The same holds for
      // CreateMinimum.
      Maximum = V4xxMain.Factory.CreateMultidimensionalTime();
      return Maximum;
    }

    /// <summary>
    /// Creates and returns an instance of the type <see cref="IMultidimensionalTime"/>.
    /// </summary>
    /// <returns>The created instance.</returns>
    public IMultidimensionalTime CreateMinimum()
    {
      Minimum = V4xxMain.Factory.CreateMultidimensionalTime();
      return Minimum;
    }
    #endregion

    #region IAutosarObjectBase Implementation
    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, and the visitor never sees
      // it.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Depth is raised before the children are visited, so they are checked at one level deeper.
      // For example, with MaxLevel 0, only this object is visited: the level becomes 1 and every
      // child check fails.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
      {
        ((IAutosarObjectBase)TraceRefs).AcceptVisitor(visitor, "TraceRefs");
      }
      // The getter never returns null, so this reference is visited whenever depth allows, even
      // with an empty target path. WriteElementsAsXml does not behave that way.
      if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null)
      {
        ((IAutosarObjectBase)TimingConditionRef).AcceptVisitor(visitor, "TimingConditionRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Maximum != null)
      {
        ((IAutosarObjectBase)Maximum).AcceptVisitor(visitor, "Maximum");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Minimum != null)
      {
        ((IAutosarObjectBase)Minimum).AcceptVisitor(visitor, "Minimum");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ScopeRef != null)
      {
        ((IAutosarObjectBase)ScopeRef).AcceptVisitor(visitor, "ScopeRef");
      }
      // Restoring the level lets the caller continue with its remaining children at the correct
      // depth.
      visitor.CurrentLevel--;
    }

    #region IAutosarObject Implementation

    /// <inheritdoc/>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and reused by every later call.
        if (_typeDescriptor == null)
        {
          // create a new type descriptor that describes the AgeConstraint class and it's properties/relations
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(AgeConstraint));
          _typeDescriptor.XsdName = "AGE-CONSTRAINT";
          _typeDescriptor.QualifiedName = "AgeConstraint";
          _typeDescriptor.Description = "Constrains the [ARMetaClassRole{scope}{AgeConstraint}] by a [ARMetaClassRole{minimum}{AgeConstraint}] and [ARMetaClassRole{maximum}{AgeConstraint}] time boundary.";
          // Linking the base descriptor lets inherited properties be described through the base
          // type.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // add the realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAgeConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // add all properties (including those inherited from realized interfaces)
          _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
          // Property descriptors are taken by name from the interface helpers. These are the same
          // names that GetPropertyValue and SetPropertyValue switch on.
          _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IAgeConstraintHelper.TypeDescriptor.PropertyDescriptors["Maximum"]);
          _typeDescriptor.PropertyDescriptors.Add(IAgeConstraintHelper.TypeDescriptor.PropertyDescriptors["Minimum"]);
          _typeDescriptor.PropertyDescriptors.Add(IAgeConstraintHelper.TypeDescriptor.PropertyDescriptors["ScopeRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, not a per-instance copy.
      return TypeDescriptor;
    }

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves the inherited properties first, so its names take precedence over
      // the ones below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "TraceRefs")
      {
        // Setting found to true tells the caller the name is known, even when the returned value
        // is null. For example, "Maximum" with no maximum set returns null with found true.
        found = true;
        return TraceRefs;
      }
      if (propertyName == "TimingConditionRef")
      {
        found = true;
        return TimingConditionRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "Maximum")
      {
        found = true;
        return Maximum;
      }
      if (propertyName == "Minimum")
      {
        found = true;
        return Minimum;
      }
      if (propertyName == "ScopeRef")
      {
        found = true;
        return ScopeRef;
      }
      // An unknown name gives null with found false. This is how it differs from a known property
      // whose value is null.
      found = false;
      return null;
    }

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A true result from the base means an inherited property was set, so the names below are
      // not tried.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "TraceRefs")
      {
        // The collection is replaced, not merged. If the value is not a sequence of
        // ITraceableObjectRef, the cast yields null and the foreach throws after the list has
        // already been cleared.
        TraceRefs.Clear();
        foreach (ITraceableObjectRef reference in value as IEnumerable<ITraceableObjectRef>)
        {
          TraceRefs.Add(reference);
        }
        return true;
      }
      if (propertyName == "TimingConditionRef")
      {
        // Reference properties cannot be replaced by name. Callers change the target on the
        // reference object returned by the getter.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'AgeConstraint.TimingConditionRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null through the cast. This clears the variation point
        // and still reports success.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "Maximum")
      {
        Maximum = value as IMultidimensionalTime;
        return true;
      }
      if (propertyName == "Minimum")
      {
        Minimum = value as IMultidimensionalTime;
        return true;
      }
      if (propertyName == "ScopeRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'AgeConstraint.ScopeRef' is readonly.");
      }
      // False tells the caller that no property with this name exists on this type or its base.
      return false;
    }
    #endregion

    /// <inheritdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A null argument means clear every child slot. A non-null argument first has its own
      // children cleared and is marked deleted, and then its slot here is found.
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear all of its own children before it is detached.
        objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
        objectToBeDeleted.IsDeleted = true;
      }

      // ShortNameFragments
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific object, the first matching slot ends the search. For null, control falls
        // through to clear every slot.
        if (objectToBeDeleted != null) return;
      }

      // LongName
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      // Desc
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      // AdminData
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      // Introduction
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      // Annotations
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // VariationPoint
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      // Maximum
      if (objectToBeDeleted == null || Maximum == objectToBeDeleted)
      {
        Maximum = null;
        if (objectToBeDeleted != null) return;
      }

      // The trace references are checked after Maximum, but the order does not change the result
      // because the slots are distinct.
      if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
      {
        ((IAutosarObjectBase)TraceRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Minimum
      if (objectToBeDeleted == null || Minimum == objectToBeDeleted)
      {
        Minimum = null;
        // This return is unconditional, so the null case ends here after every slot has been
        // cleared.
        return;
      }

      // The timing condition reference and the scope reference are not handled here. Passing
      // either of them, or an unrelated object, ends here after it has already been marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormat Members

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited elements first. The order here must match the order that
      // ReadElementsFromXml checks.
      base.WriteElementsAsXml(xmlWriter);
      // An empty collection writes no TRACE-REFS wrapper at all.
      if (TraceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ITraceableObjectRef traceableObjectRef in TraceRefs)
        {
          xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)traceableObjectRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A reference with a null or empty target path is left out of the output entirely.
      if (TimingConditionRef != null && !string.IsNullOrEmpty(TimingConditionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TimingConditionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Maximum != null)
      {
        xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Maximum).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Minimum != null)
      {
        xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)Minimum).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ScopeRef != null && !string.IsNullOrEmpty(ScopeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SCOPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ScopeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base reads the inherited elements, each element below is tested exactly once, in
      // the writer's order. An element that appears out of this order is not consumed by this
      // method.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
      {
        // An empty TRACE-REFS element has no children and no end tag, so the loop is skipped.
        if ((xmlReader.IsEmptyElement == false))
        {
          // Moves from the TRACE-REFS start tag to its first child node.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
            {
              ((IXmlFormat)TraceRefs.AddNew()).ReadFromXml(xmlReader);
              // Advances past the TRACE-REF element that was just read.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
            {
              break;
            }
            else
            {
              // Any other node, such as an unknown element, is passed to the helper along with the
              // name of the container.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
            }
          }
        }
        // Moves past either the empty TRACE-REFS element or its end tag, onto the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
      {
        ((IXmlFormat)TimingConditionRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // instance a second time.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM")
      {
        // Any previous maximum is replaced by a fresh instance before the element content is read
        // into it.
        Maximum = CreateMaximum();
        ((IXmlFormat)Maximum).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM")
      {
        Minimum = CreateMinimum();
        ((IXmlFormat)Minimum).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Read last, matching its position in WriteElementsAsXml.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REF")
      {
        ((IXmlFormat)ScopeRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion

  }
}
