/*
 * Holds one arbitrary event triggering timing constraint and carries it through the model's
 * generic services: lazy child properties, lookup of referrable children by short name, visitor
 * traversal, reflection-style property access, child deletion and AUTOSAR XML reading and writing.
 * Child collections and the two reference objects are created on first read with this object as
 * owner. Those getters feed every later step: the visitor, deletion, property access and XML code
 * all go through them. WriteElementsAsXml and ReadElementsFromXml must keep the same element
 * order, because the reader tests for each optional element once, in a fixed sequence, after the
 * base class has read its own elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Adds trace references, a timing condition reference, a variation point, an event reference and
  /// three child collections (minimum distances, maximum distances and confidence intervals) to the
  /// identifiable base. The three constructors only forward to the matching base constructor.
  /// </summary>
  public class ArbitraryEventTriggering : AutosarIdentifiableObject,
    IArbitraryEventTriggering
  {
    #region Construction

    public ArbitraryEventTriggering()
      : base()
    {
    }

    public ArbitraryEventTriggering(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ArbitraryEventTriggering(string shortName)
      : base(shortName)
    {
    }
    #endregion Construction

    #region Members

    #region ITraceable

    private ITraceableObjectRefCollection _traceRefs;
    /// <summary>
    /// Created on first read with this object as owner, so callers, the visitor and the XML code
    /// never get null here.
    /// </summary>
    public ITraceableObjectRefCollection TraceRefs
    {
      get
      {
        if (_traceRefs == null)
          _traceRefs = new TraceableObjectRefCollection(this);
        return _traceRefs;
      }
    }

    #endregion // ITraceable

    #region ITimingConstraint

    /// <summary>
    /// The reference object is built once on first read and never replaced. SetPropertyValue
    /// refuses to assign it, so its target can change only through the object itself, for example
    /// by reading TIMING-CONDITION-REF from XML.
    /// </summary>
    private ITimingConditionObjectRef _timingConditionRef;
    public ITimingConditionObjectRef TimingConditionRef
    {
      get
      {
        if (_timingConditionRef == null)
          _timingConditionRef = new TimingConditionObjectRef(this);
        return _timingConditionRef;
      }
    }

    #endregion // ITimingConstraint

    #region IHasVariationPoint

    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // The new point takes this object as its ParentElement. Assigning null only clears the field
      // and leaves a previous point's ParentElement unchanged.
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion // IHasVariationPoint

    #region IEventTriggeringConstraint

    /// <summary>
    /// Like TimingConditionRef, this is created lazily, is never null once read and cannot be
    /// replaced through SetPropertyValue.
    /// </summary>
    private ITimingDescriptionEventObjectRef _eventRef;
    public ITimingDescriptionEventObjectRef EventRef
    {
      get
      {
        if (_eventRef == null)
          _eventRef = new TimingDescriptionEventObjectRef(this);
        return _eventRef;
      }
    }

    #endregion // IEventTriggeringConstraint

    #region IArbitraryEventTriggering

    /// <summary>
    /// The minimum and maximum distances are separate collections of the same type, each owned by
    /// this object and created on first read.
    /// </summary>
    private IMultidimensionalTimeCollection _minimumDistances;
    public IMultidimensionalTimeCollection MinimumDistances
    {
      get
      {
        if (_minimumDistances == null)
          _minimumDistances = new MultidimensionalTimeCollection(this);
        return _minimumDistances;
      }
    }

    private IMultidimensionalTimeCollection _maximumDistances;
    public IMultidimensionalTimeCollection MaximumDistances
    {
      get
      {
        if (_maximumDistances == null)
          _maximumDistances = new MultidimensionalTimeCollection(this);
        return _maximumDistances;
      }
    }

    /// <summary>
    /// Created on first read like the other collections. Its items must be ConfidenceInterval
    /// instances, because WriteElementsAsXml casts each one to that class.
    /// </summary>
    private IConfidenceIntervalCollection _confidenceIntervals;
    public IConfidenceIntervalCollection ConfidenceIntervals
    {
      get
      {
        if (_confidenceIntervals == null)
          _confidenceIntervals = new ConfidenceIntervalCollection(this);
        return _confidenceIntervals;
      }
    }

    #endregion // IArbitraryEventTriggering

    #region IMultilanguageReferrable
    /// <summary>
    /// Asks each child container for the name in a fixed order: Desc, AdminData, Introduction,
    /// Annotations, VariationPoint. The first non-null hit is returned, so a name found in Desc
    /// hides the same name in later containers. Null-valued optional parts are skipped. Null is
    /// returned when no container has the name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null) return result;
        }

        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null) return result;
        }

        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null) return result;
        }

        result = Annotations[shortName];
        if (result != null) return result;

        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null) return result;
        }

        return null;
      }
    }
    #endregion // IMultilanguageReferrable
    #endregion // Members

    #region Methods
    #region IHasVariationPoint

    /// <summary>
    /// Builds a fresh point through the factory and assigns it through the property setter, so its
    /// ParentElement points here. Any earlier point is replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion // IHasVariationPoint

    #region IAutosarObject

    /// <summary>
    /// Reports this object to the visitor, then walks its children one level deeper. Each child is
    /// entered only while CurrentLevel is at most MaxLevel. For example, with CurrentLevel 0 on
    /// entry and MaxLevel 0, the increment makes it 1, which is greater than 0, so only this object
    /// is visited. With MaxLevel 1, the direct children are entered at level 1.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not reported, and its children are not entered. The visitor's level is
      // left unchanged.
      if (this.IsDeleted) return;

      visitor.Visit(this, role);
      // Raised before the children and lowered again at the end, so siblings visited after this
      // object see the same level it saw.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are skipped, so the visitor is never called with an empty container.
        if (this.ShortNameFragments.Count > 0)
          ((IAutosarObjectBase) this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        ((IAutosarObjectBase) this.LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        ((IAutosarObjectBase) this.Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase) this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        ((IAutosarObjectBase) this.Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
          ((IAutosarObjectBase) this.Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.TraceRefs.Count > 0)
          ((IAutosarObjectBase) this.TraceRefs).AcceptVisitor(visitor, "TraceRefs");
      }
      // Reading TimingConditionRef and EventRef here creates them if they do not exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimingConditionRef != null)
      {
        ((IAutosarObjectBase) this.TimingConditionRef).AcceptVisitor(visitor, "TimingConditionRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase) this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventRef != null)
      {
        ((IAutosarObjectBase) this.EventRef).AcceptVisitor(visitor, "EventRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.MinimumDistances.Count > 0)
          ((IAutosarObjectBase) this.MinimumDistances).AcceptVisitor(visitor, "MinimumDistances");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.MaximumDistances.Count > 0)
          ((IAutosarObjectBase) this.MaximumDistances).AcceptVisitor(visitor, "MaximumDistances");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ConfidenceIntervals.Count > 0)
          ((IAutosarObjectBase) this.ConfidenceIntervals).AcceptVisitor(visitor, "ConfidenceIntervals");
      }
      // Restores the level raised above, so the caller's next sibling is compared against MaxLevel
      // at the caller's depth.
      visitor.CurrentLevel--;
    }

    #endregion // IAutosarObject

    #region IFactoryObject

    /// <summary>
    /// Shared metadata for every instance, built on the first read of TypeDescriptor and kept for
    /// the life of the process.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          var typeDescriptor = new TypeDescriptor(typeof(ArbitraryEventTriggering));
          // The field is set before the descriptor is filled in, so a read of TypeDescriptor
          // during the fill returns this same descriptor instead of building a second one.
          _typeDescriptor = typeDescriptor;
          typeDescriptor.XsdName = "ARBITRARY-EVENT-TRIGGERING";
          typeDescriptor.QualifiedName = "ArbitraryEventTriggering";
          typeDescriptor.Description = "Describes that an event occurs occasionally, singly, irregularly or randomly. The primary purpose of this event triggering is to abstract event occurrences captured by data acquisition tools (background debugger, trace analyzer, etc.) during system runtime.";
          typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          typeDescriptor.LifeCycleStatus = "valid";
          typeDescriptor.RealizedInterfaceDescriptors.Add(IArbitraryEventTriggeringHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the properties this class adds are listed here. Each descriptor is taken by name
          // from the interface helper that declares it, so those names must match the helpers'
          // entries.
          typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
          typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
          typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          typeDescriptor.PropertyDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
          typeDescriptor.PropertyDescriptors.Add(IArbitraryEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MinimumDistances"]);
          typeDescriptor.PropertyDescriptors.Add(IArbitraryEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MaximumDistances"]);
          typeDescriptor.PropertyDescriptors.Add(IArbitraryEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["ConfidenceIntervals"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Looks a property up by name and reports through found whether the name was recognised. The
    /// base class is asked first, so a name it handles wins. For example, "EventRef" sets found to
    /// true and returns the lazily created reference. An unknown name sets found to false and
    /// returns null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "TraceRefs")
      {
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
      if (propertyName == "EventRef")
      {
        found = true;
        return EventRef;
      }
      if (propertyName == "MinimumDistances")
      {
        found = true;
        return MinimumDistances;
      }
      if (propertyName == "MaximumDistances")
      {
        found = true;
        return MaximumDistances;
      }
      if (propertyName == "ConfidenceIntervals")
      {
        found = true;
        return ConfidenceIntervals;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Assigns a property by name and returns whether the name was handled. Base class names are
    /// tried first. Collection properties are replaced wholesale, the two object references refuse
    /// assignment, and names that are not recognised return false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "TraceRefs")
      {
        // The value must be a sequence of trace references. The collection is emptied first, so
        // the result holds exactly the given items. For example, passing two refs to a collection
        // of five leaves two.
        TraceRefs.Clear();
        var refs = (value as IEnumerable<ITraceableObjectRef>).GetEnumerator();
        while (refs.MoveNext())
        {
          var @ref = refs.Current;
          TraceRefs.Add(@ref);
        }
        return true;
      }
      if (propertyName == "TimingConditionRef")
      {
        // The reference object is fixed for the life of this instance. Callers change its target
        // through the reference itself rather than replacing it.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ArbitraryEventTriggering.TimingConditionRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null through the cast and clears the
        // point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "EventRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ArbitraryEventTriggering.EventRef' is readonly.");
      }
      if (propertyName == "MinimumDistances")
      {
        MinimumDistances.Clear();
        // Same replace-all rule as TraceRefs. The value must enumerate IMultidimensionalTime
        // items.
        var refs = (value as IEnumerable<IMultidimensionalTime>).GetEnumerator();
        while (refs.MoveNext())
        {
          var @ref = refs.Current;
          MinimumDistances.Add(@ref);
        }
        return true;
      }
      if (propertyName == "MaximumDistances")
      {
        MaximumDistances.Clear();
        var refs = (value as IEnumerable<IMultidimensionalTime>).GetEnumerator();
        while (refs.MoveNext())
        {
          var @ref = refs.Current;
          MaximumDistances.Add(@ref);
        }
        return true;
      }
      if (propertyName == "ConfidenceIntervals")
      {
        ConfidenceIntervals.Clear();
        var refs = (value as IEnumerable<IConfidenceInterval>).GetEnumerator();
        while (refs.MoveNext())
        {
          var @ref = refs.Current;
          ConfidenceIntervals.Add(@ref);
        }
        return true;
      }
      // A property name not handled above is reported as not set.
      return false;
    }
    #endregion // IFactoryObject

    #region IAutosarObjectBase

    /// <summary>
    /// Removes one child, or every child when the argument is null. A given child first deletes its
    /// own children through DeleteChild(null) and is then marked deleted. The branches then find
    /// which slot or collection holds it and clear only that one. An argument found nowhere reaches
    /// the final else and throws ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Recursing with null clears the whole subtree of the removed child before this object
        // lets go of it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase) this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        // A specific child lives in only one place, so once it is removed the remaining checks are
        // skipped.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object) this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object) this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object) this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object) this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase) this.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
      {
        ((IAutosarObjectBase) this.TraceRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (object) this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.MinimumDistances.Contains(objectToBeDeleted as IMultidimensionalTime))
      {
        ((IAutosarObjectBase) this.MinimumDistances).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.MaximumDistances.Contains(objectToBeDeleted as IMultidimensionalTime))
      {
        ((IAutosarObjectBase) this.MaximumDistances).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This is the last branch, so a null argument ends here after every earlier slot has been
      // cleared and never reaches the exception.
      if (objectToBeDeleted == null || this.ConfidenceIntervals.Contains(objectToBeDeleted as IConfidenceInterval))
      {
        ((IAutosarObjectBase) this.ConfidenceIntervals).DeleteChild(objectToBeDeleted);
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion // IAutosarObjectBase

    #region IXmlFormat

    /// <summary>
    /// Writes this object's child elements after those of the base class, in the exact order
    /// ReadElementsFromXml expects them. Empty collections and unset references produce no element
    /// at all, so the output never holds an empty wrapper.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Each trace reference is written inside its own TRACE-REF element, and all of them sit in
      // one TRACE-REFS wrapper.
      if (this.TraceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        var refs = this.TraceRefs.GetEnumerator();
        while (refs.MoveNext())
        {
          var @ref = refs.Current;
          xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat) @ref).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The reference object always exists once read, so a missing target path is what marks it as
      // unset and suppresses the element.
      if (this.TimingConditionRef != null && !string.IsNullOrEmpty(this.TimingConditionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.TimingConditionRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.EventRef != null && !string.IsNullOrEmpty(this.EventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.EventRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.MinimumDistances.Count > 0)
      {
        xmlWriter.WriteStartElement("MINIMUM-DISTANCES", XmlFormatHelpers.ArNamespaceUrl);
        var refs = this.MinimumDistances.GetEnumerator();
        while (refs.MoveNext())
        {
          // Items are cast to the concrete MultidimensionalTime class to call its writer. An item
          // of another class implementing the interface would make this cast fail.
          var @ref = (MultidimensionalTime) refs.Current;
          xmlWriter.WriteStartElement("TIME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
          @ref.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.MaximumDistances.Count > 0)
      {
        xmlWriter.WriteStartElement("MAXIMUM-DISTANCES", XmlFormatHelpers.ArNamespaceUrl);
        var refs = this.MaximumDistances.GetEnumerator();
        while (refs.MoveNext())
        {
          var @ref = (MultidimensionalTime) refs.Current;
          xmlWriter.WriteStartElement("TIME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
          @ref.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.ConfidenceIntervals.Count > 0)
      {
        xmlWriter.WriteStartElement("CONFIDENCE-INTERVALS", XmlFormatHelpers.ArNamespaceUrl);
        var refs = this.ConfidenceIntervals.GetEnumerator();
        while (refs.MoveNext())
        {
          // Each confidence interval is written as its own CONFIDENCE-INTERVAL element inside the
          // CONFIDENCE-INTERVALS wrapper.
          var @ref = (ConfidenceInterval) refs.Current;
          xmlWriter.WriteStartElement("CONFIDENCE-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
          @ref.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader to sit on the next child element once the base class has read its own
    /// elements. Each optional element is tested once, in the same order the writer uses, and each
    /// block moves the reader past its element. An element that appears out of order is therefore
    /// not read here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
      {
        // An empty element such as <TRACE-REFS/> has no end tag, so only the single Read below is
        // needed to step past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
            {
              ((IXmlFormat) TraceRefs.AddNew()).ReadFromXml(xmlReader);
              // Moves past the end of the item just read, so the next loop pass sees either the
              // next item or the closing wrapper tag.
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
              break;

            // Any other node inside the wrapper is passed to the shared handler along with the
            // wrapper name.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
          }
        }
        // Steps past the closing wrapper tag, or past the empty element, so the next check sees
        // the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
      {
        (this.TimingConditionRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new variation point is created and parented here before its content is read. This
        // replaces any earlier point.
        this.VariationPoint = CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
      {
        (this.EventRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-DISTANCES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-VALUE")
            {
              ((IXmlFormat) MinimumDistances.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MINIMUM-DISTANCES")
              break;

            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MINIMUM-DISTANCES");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-DISTANCES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-VALUE")
            {
              ((IXmlFormat) MaximumDistances.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MAXIMUM-DISTANCES")
              break;

            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAXIMUM-DISTANCES");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIDENCE-INTERVALS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIDENCE-INTERVAL")
            {
              ((IXmlFormat) ConfidenceIntervals.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONFIDENCE-INTERVALS")
              break;

            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONFIDENCE-INTERVALS");
          }
        }
        xmlReader.Read();
      }
    }

    #endregion // IXmlFormat
    #endregion // Methods
  }
}
