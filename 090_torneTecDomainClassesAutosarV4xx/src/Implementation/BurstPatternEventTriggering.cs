/*
 * Models a burst-pattern event triggering constraint as a node in a tree of AUTOSAR objects: two
 * occurrence counts held as strings that are checked on assignment, four time values, a variation
 * point, a list of trace references and two single references. Child objects assigned through
 * setters get this object as their ParentElement, while the three reference members are created
 * empty on first read and are never replaced. Generic tools reach the members by name through
 * TypeDescriptor, GetPropertyValue, SetPropertyValue and the shortName indexer, each of which
 * consults inherited members first. AcceptVisitor and DeleteChild walk the same children, and
 * WriteElementsAsXml and ReadElementsFromXml share one fixed element order, which the reader
 * depends on because it checks for each element once, in sequence.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Describes the maximum number of occurrences of the same event in a given time interval. Typically used to model a worst case activation scenario.</summary>
  public class BurstPatternEventTriggering : AutosarIdentifiableObject, IBurstPatternEventTriggering
  {
    /// <summary>
    /// Leaves every optional member null; the three reference members are built by their getters on
    /// first read, not here.
    /// </summary>
    public BurstPatternEventTriggering()
    {
    }

    /// <summary>
    /// Hands the parent to the base class; the members declared in this class still start unset.
    /// </summary>
    public BurstPatternEventTriggering(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Hands the short name to the base class; no other member is set.
    /// </summary>
    public BurstPatternEventTriggering(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Stays null until TraceRefs is first read.
    /// </summary>
    private ITraceableObjectRefCollection _traceRefs;

    [NotPersisted]
    public ITraceableObjectRefCollection TraceRefs
    {
      // Creates the collection on first read with this object as its owner, so the getter never
      // returns null; callers such as AcceptVisitor and the XML writer test Count instead to
      // decide whether there is content.
      get
      {
        if (_traceRefs == null)
        {
          _traceRefs = new TraceableObjectRefCollection(this);
        }
        return _traceRefs;
      }
    }

    private ITimingConditionObjectRef _timingConditionRef;

    [NotPersisted]
    public ITimingConditionObjectRef TimingConditionRef
    {
      // Created on first read and never replaced, so an unset reference is an object with an empty
      // TargetPath rather than null; the XML writer relies on that path test.
      get
      {
        if (_timingConditionRef == null)
        {
          _timingConditionRef = new TimingConditionObjectRef(this);
        }
        return _timingConditionRef;
      }
    }

    /// <summary>
    /// Unlike the reference members this is not created lazily: null here means the element has no
    /// variation point.
    /// </summary>
    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Stores the value before linking its ParentElement back to this object; assigning null only
      // clears the field and leaves the previous value's ParentElement as it was.
      set
      {
         _variationPoint = value;
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
    }

    private ITimingDescriptionEventObjectRef _eventRef;

    [NotPersisted]
    public ITimingDescriptionEventObjectRef EventRef
    {
      // Same lazy pattern as TimingConditionRef: the first read creates an empty reference owned
      // by this object.
      get
      {
        if (_eventRef == null)
        {
          _eventRef = new TimingDescriptionEventObjectRef(this);
        }
        return _eventRef;
      }
    }

    /// <summary>
    /// Kept as text, so whatever was read or assigned is written back unchanged.
    /// </summary>
    private string _maxNumberOfOccurrences;

    public string MaxNumberOfOccurrences
    {
      get
      {
        return _maxNumberOfOccurrences;
      }
      // The helper's verdict only decides whether a message goes to the validator; the value is
      // stored in both cases, so the model can hold text that fails the check and is reported
      // later.
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message carries this object's ElementPath, the property name and the offending
          // text so the report can point at the exact field.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"MaxNumberOfOccurrences", value));
        }
        _maxNumberOfOccurrences = value;
      }
    }

    /// <summary>
    /// Child time value; its setter follows the same parent-link rule as VariationPoint.
    /// </summary>
    private IMultidimensionalTime _minimumInterArrivalTime;

    public IMultidimensionalTime MinimumInterArrivalTime
    {
      get
      {
        return _minimumInterArrivalTime;
      }
      // Setting a new object links its ParentElement to this constraint, so it can find its owner
      // in the tree.
      set
      {
         _minimumInterArrivalTime = value;
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
    }

    /// <summary>
    /// Child time value stored and parent-linked the same way as MinimumInterArrivalTime.
    /// </summary>
    private IMultidimensionalTime _patternJitter;

    public IMultidimensionalTime PatternJitter
    {
      get
      {
        return _patternJitter;
      }
      set
      {
         _patternJitter = value;
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
    }

    /// <summary>
    /// Child time value stored and parent-linked the same way as MinimumInterArrivalTime.
    /// </summary>
    private IMultidimensionalTime _patternLength;

    public IMultidimensionalTime PatternLength
    {
      get
      {
        return _patternLength;
      }
      set
      {
         _patternLength = value;
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
    }

    /// <summary>
    /// Child time value stored and parent-linked the same way as MinimumInterArrivalTime.
    /// </summary>
    private IMultidimensionalTime _patternPeriod;

    public IMultidimensionalTime PatternPeriod
    {
      get
      {
        return _patternPeriod;
      }
      set
      {
         _patternPeriod = value;
         if (value != null)
         {
            value.ParentElement = this;
         }
      }
    }

    private string _minNumberOfOccurrences;

    public string MinNumberOfOccurrences
    {
      get
      {
        return _minNumberOfOccurrences;
      }
      // Same report-then-store behaviour as MaxNumberOfOccurrences, under this property's own
      // name.
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath,"MinNumberOfOccurrences", value));
        }
        _minNumberOfOccurrences = value;
      }
    }

    /// <summary>
    /// Finds a referrable object by short name among Desc, AdminData, Introduction, Annotations and
    /// VariationPoint, in that order, returning the first hit or null; the time values and
    /// references are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = ((IAutosarObject) Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject) AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject) Introduction)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Annotations is used without a null test, unlike the three members above, so this lookup
        // expects the collection to exist.
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if ((VariationPoint != null))
        {
          result = ((IAutosarObject) VariationPoint)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh factory object through the setter, so the
    /// parent link is set, and returns what was stored.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Same replace-and-return pattern as CreateVariationPoint; an existing time value is dropped
    /// from this object.
    /// </summary>
    public IMultidimensionalTime CreateMinimumInterArrivalTime()
    {
      MinimumInterArrivalTime = V4xxMain.Factory.CreateMultidimensionalTime();
      return MinimumInterArrivalTime;
    }

    /// <summary>
    /// Replaces any existing jitter value with a fresh, parent-linked object.
    /// </summary>
    public IMultidimensionalTime CreatePatternJitter()
    {
      PatternJitter = V4xxMain.Factory.CreateMultidimensionalTime();
      return PatternJitter;
    }

    /// <summary>
    /// Replaces any existing length value with a fresh, parent-linked object.
    /// </summary>
    public IMultidimensionalTime CreatePatternLength()
    {
      PatternLength = V4xxMain.Factory.CreateMultidimensionalTime();
      return PatternLength;
    }

    /// <summary>
    /// Replaces any existing period value with a fresh, parent-linked object.
    /// </summary>
    public IMultidimensionalTime CreatePatternPeriod()
    {
      PatternPeriod = V4xxMain.Factory.CreateMultidimensionalTime();
      return PatternPeriod;
    }

    /// <summary>
    /// An object flagged by DeleteChild is skipped together with its whole subtree.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      // This object is visited at the current level, and the level is raised before the children
      // are tried, so they are compared against MaxLevel one level deeper. For example, starting
      // at level 0 with MaxLevel 0, the level becomes 1 and no child is visited.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Collections are visited only when non-empty and single members only when non-null; each
      // child gets the property name as its role.
      if ((visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0))
      {
          ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && LongName != null))
      {
          ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && Desc != null))
      {
          ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null))
      {
          ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null))
      {
          ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0))
      {
          ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0))
      {
          ((IAutosarObjectBase) TraceRefs).AcceptVisitor(visitor, "TraceRefs");
      }
      // Because the getter creates the reference, this test always passes and the reference is
      // visited even when its path is empty.
      if ((visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null))
      {
          ((IAutosarObjectBase) TimingConditionRef).AcceptVisitor(visitor, "TimingConditionRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null))
      {
          ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null))
      {
          ((IAutosarObjectBase) EventRef).AcceptVisitor(visitor, "EventRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && MinimumInterArrivalTime != null))
      {
          ((IAutosarObjectBase) MinimumInterArrivalTime).AcceptVisitor(visitor, "MinimumInterArrivalTime");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && PatternJitter != null))
      {
          ((IAutosarObjectBase) PatternJitter).AcceptVisitor(visitor, "PatternJitter");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && PatternLength != null))
      {
          ((IAutosarObjectBase) PatternLength).AcceptVisitor(visitor, "PatternLength");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel && PatternPeriod != null))
      {
          ((IAutosarObjectBase) PatternPeriod).AcceptVisitor(visitor, "PatternPeriod");
      }
      // Restores the level so the parent's next child is compared against the same depth as this
      // object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Shared by all instances and built once on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Describes the type for generic tools: its XML name, base descriptor, realized interfaces and
    /// ten property descriptors, listed in the same order as the XML elements.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BurstPatternEventTriggering));
          _typeDescriptor.XsdName = "BURST-PATTERN-EVENT-TRIGGERING";
          _typeDescriptor.QualifiedName = "BurstPatternEventTriggering";
          _typeDescriptor.Description = "Describes the maximum number of occurrences of the same event in a given time interval. Typically used to model a worst case activation scenario.";
          // Links to the base descriptor so the inherited properties are described there, not
          // repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the interface helpers' descriptors, so
          // these names must match the names used in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfOccurrences"]);
          _typeDescriptor.PropertyDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MinimumInterArrivalTime"]);
          _typeDescriptor.PropertyDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["PatternJitter"]);
          _typeDescriptor.PropertyDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["PatternLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["PatternPeriod"]);
          _typeDescriptor.PropertyDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MinNumberOfOccurrences"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Every instance returns the one shared static descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class answers first; only when it reports not found are this class's ten names
    /// checked.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "TraceRefs")
      {
        // found is set even when the returned value is null, so the caller can tell an unset
        // property (for example an unassigned PatternJitter returns null with found true) from an
        // unknown name.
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
      if (propertyName == "MaxNumberOfOccurrences")
      {
        found = true;
        return MaxNumberOfOccurrences;
      }
      if (propertyName == "MinimumInterArrivalTime")
      {
        found = true;
        return MinimumInterArrivalTime;
      }
      if (propertyName == "PatternJitter")
      {
        found = true;
        return PatternJitter;
      }
      if (propertyName == "PatternLength")
      {
        found = true;
        return PatternLength;
      }
      if (propertyName == "PatternPeriod")
      {
        found = true;
        return PatternPeriod;
      }
      if (propertyName == "MinNumberOfOccurrences")
      {
        found = true;
        return MinNumberOfOccurrences;
      }
      // An unknown name yields null with found false.
      found = false;
      return null;
    }

    /// <summary>
    /// The base class gets the first chance; true from any branch means the name was handled.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "TraceRefs")
      {
        // The list is cleared before copying, so it ends up holding exactly the given items. A
        // value that is not an IEnumerable of trace references becomes null through the cast, and
        // the loop then throws after the list has already been cleared.
        TraceRefs.Clear();
        foreach (ITraceableObjectRef current in (value as System.Collections.Generic.IEnumerable<ITraceableObjectRef>))
        {
          TraceRefs.Add(current);
        }
        return true;
      }
      if (propertyName == "TimingConditionRef")
      {
      	// The single references cannot be replaced; their content is changed through the object
      	// the getter returns, as ReadElementsFromXml does.
      	throw new AutosarArgumentOutOfRangeException("Object reference property 'BurstPatternEventTriggering.TimingConditionRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type becomes null through the cast and clears the property, yet the
        // call still returns true.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "EventRef")
      {
      	throw new AutosarArgumentOutOfRangeException("Object reference property 'BurstPatternEventTriggering.EventRef' is readonly.");
      }
      if (propertyName == "MaxNumberOfOccurrences")
      {
        // A non-string value becomes null; the setter still runs its check and may report that
        // null.
        MaxNumberOfOccurrences = value as string;
        return true;
      }
      if (propertyName == "MinimumInterArrivalTime")
      {
        MinimumInterArrivalTime = value as IMultidimensionalTime;
        return true;
      }
      if (propertyName == "PatternJitter")
      {
        PatternJitter = value as IMultidimensionalTime;
        return true;
      }
      if (propertyName == "PatternLength")
      {
        PatternLength = value as IMultidimensionalTime;
        return true;
      }
      if (propertyName == "PatternPeriod")
      {
        PatternPeriod = value as IMultidimensionalTime;
        return true;
      }
      if (propertyName == "MinNumberOfOccurrences")
      {
        MinNumberOfOccurrences = value as string;
        return true;
      }
      // False tells the caller that neither the base class nor this class knows the name.
      return false;
     }

    /// <summary>
    /// Detaches one child, or all children when given null, and flags removed objects so
    /// AcceptVisitor skips them.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Empties the removed object's own subtree first, then flags it. This happens before the
        // search below, so an object that turns out not to be a child is still emptied and flagged
        // when the exception is thrown.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
       // A null argument deletes every child: each branch below runs for it, and only the last one returns.
       if ((objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
       {
         ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
         // A single deletion stops at the first slot that holds the object.
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(LongName,objectToBeDeleted)))
       {
         LongName = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(Desc,objectToBeDeleted)))
       {
         Desc = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(AdminData,objectToBeDeleted)))
       {
         AdminData = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(Introduction,objectToBeDeleted)))
       {
         Introduction = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)))
       {
         ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(VariationPoint,objectToBeDeleted)))
       {
         // The setter only clears the field, so the removed object's ParentElement still points
         // here; it is flagged as deleted instead.
         VariationPoint = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(MinimumInterArrivalTime,objectToBeDeleted)))
       {
         MinimumInterArrivalTime = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(PatternJitter,objectToBeDeleted)))
       {
         PatternJitter = null;
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(PatternLength,objectToBeDeleted)))
       {
         PatternLength = null;
         if (objectToBeDeleted != null) return;
       }
       // Trace references are removed through their collection's own DeleteChild.
       if ((objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef)))
       {
         ((IAutosarObjectBase) TraceRefs).DeleteChild(objectToBeDeleted);
         if (objectToBeDeleted != null) return;
       }
       if ((objectToBeDeleted == null || ReferenceEquals(PatternPeriod,objectToBeDeleted)))
       {
         PatternPeriod = null;
         return;
       }
       // Reached when the object is not a direct child; TimingConditionRef and EventRef are not
       // removable through this method.
       throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region XML format support methods

     /// <summary>
     /// The base class writes the inherited elements first; the elements below follow in the order
     /// ReadElementsFromXml expects.
     /// </summary>
     public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The wrapper is written only when there are items, and each item gets its own TRACE-REF
         // element around the reference's content.
         if (TraceRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (ITraceableObjectRef current in TraceRefs)
            {
              xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
              current.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // An unset reference still exists because of the lazy getter, so an empty TargetPath is
         // what keeps it out of the output.
         if ((TimingConditionRef != null) && !string.IsNullOrEmpty(TimingConditionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            TimingConditionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((EventRef != null) && !string.IsNullOrEmpty(EventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            EventRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The field is tested for null, not for empty text. An empty string is written as an
         // empty element, and reading that empty element leaves the property null, so an empty
         // string comes back as null.
         if (_maxNumberOfOccurrences != null)
         {
            xmlWriter.WriteStartElement("MAX-NUMBER-OF-OCCURRENCES", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxNumberOfOccurrences);
            xmlWriter.WriteEndElement();
         }
         // Each time value is wrapped in its own element and writes its own content inside it.
         if (MinimumInterArrivalTime != null)
         {
            xmlWriter.WriteStartElement("MINIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.ArNamespaceUrl);
            MinimumInterArrivalTime.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (PatternJitter != null)
         {
            xmlWriter.WriteStartElement("PATTERN-JITTER", XmlFormatHelpers.ArNamespaceUrl);
            PatternJitter.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (PatternLength != null)
         {
            xmlWriter.WriteStartElement("PATTERN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            PatternLength.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (PatternPeriod != null)
         {
            xmlWriter.WriteStartElement("PATTERN-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
            PatternPeriod.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_minNumberOfOccurrences != null)
         {
            xmlWriter.WriteStartElement("MIN-NUMBER-OF-OCCURRENCES", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MinNumberOfOccurrences);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Every element is optional and is checked once, in the written order; one that appears out
      /// of order is not read here and stays at the reader's position for whatever reads next. Each
      /// branch leaves the reader on the node after its element.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the TRACE-REFS start tag to its first child.
               xmlReader.Read();
               while(true)
               {
                  if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF"))
                  {
                     ((IXmlFormat) TraceRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "TRACE-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
                  }
               }
            }
            // Moves past the closing tag, or past the self-closing tag when the list is empty.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-CONDITION-REF"))
         {
            ((IXmlFormat) TimingConditionRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // A fresh object replaces any existing variation point before its content is read.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-REF"))
         {
            ((IXmlFormat) EventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAX-NUMBER-OF-OCCURRENCES"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the start tag into the text; CheckTextNode checks that the reader is
               // on text before it is read.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-OCCURRENCES");
               // Goes through the setter, so text that fails the check is reported but still
               // loaded; ReadContentAsString leaves the reader on the end tag, which the next Read
               // passes.
               MaxNumberOfOccurrences = xmlReader.ReadContentAsString();
            }
            // For an empty element this single Read skips it and the property keeps its earlier
            // value.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-INTER-ARRIVAL-TIME"))
         {
            // A fresh time object replaces any earlier one before its content is read.
            MinimumInterArrivalTime = CreateMinimumInterArrivalTime();
            ((IXmlFormat) MinimumInterArrivalTime).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PATTERN-JITTER"))
         {
            PatternJitter = CreatePatternJitter();
            ((IXmlFormat) PatternJitter).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PATTERN-LENGTH"))
         {
            PatternLength = CreatePatternLength();
            ((IXmlFormat) PatternLength).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PATTERN-PERIOD"))
         {
            PatternPeriod = CreatePatternPeriod();
            ((IXmlFormat) PatternPeriod).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MIN-NUMBER-OF-OCCURRENCES"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-NUMBER-OF-OCCURRENCES");
               // Same read-and-check path as MaxNumberOfOccurrences, so a failing count is
               // reported and still loaded.
               MinNumberOfOccurrences = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }

    #endregion XML format support methods

  }
}
