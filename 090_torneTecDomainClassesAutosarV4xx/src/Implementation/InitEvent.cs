/*
 * Represents an AUTOSAR INIT-EVENT element in an in-memory model, with an activation-reason
 * reference, a start-on-event runnable reference, a collection of disabled-mode instance
 * references and an optional variation point on top of the inherited identifiable data. The
 * reference objects and the collection are created lazily, with this event as their parent, so
 * their getters never return null. Generic callers reach the same members by name through the type
 * descriptor and Get/SetPropertyValue. Visitors, child deletion and XML serialization all walk the
 * inherited children first and then the four own members in one fixed order; the XML reader
 * expects the elements in the order the writer emits them.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Inherited members (short-name fragments, long name, Desc, admin data, introduction,
  /// annotations) come from AutosarIdentifiableObject; this class adds only the four event-specific
  /// members.
  /// </summary>
  public class InitEvent : AutosarIdentifiableObject, IInitEvent, ISwcInternalBehavior_Event
  {
    #region Public constructors
    public InitEvent() : base() {}
    public InitEvent(IAutosarObjectBase parent) : base(parent) {}
    public InitEvent(string shortName) : base(shortName) {}
    #endregion

    #region IInitEvent implementation
    /// <summary>
    /// Backing field stays null until the getter first runs; after that the same instance is kept
    /// for the object's lifetime.
    /// </summary>
    private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
    /// <summary>
    /// There is no setter, so callers change the reference target through the returned object
    /// rather than by replacing it.
    /// </summary>
    public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
    {
      get
      {
        if (_activationReasonRepresentationRef == null)
        {
          _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
        }
        return _activationReasonRepresentationRef;
      }
    }
    private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
    /// <summary>
    /// Created on first access with this event as parent, so reading Count never fails and an
    /// untouched event reports zero items.
    /// </summary>
    public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
    {
      get
      {
        if (_disabledModeIrefs == null)
        {
          _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
        }
        return _disabledModeIrefs;
      }
    }
    private IRunnableEntityObjectRef _startOnEventRef;
    public IRunnableEntityObjectRef StartOnEventRef
    {
      get
      {
        if (_startOnEventRef == null)
        {
          _startOnEventRef = new RunnableEntityObjectRef(this);
        }
        return _startOnEventRef;
      }
    }
    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning a non-null value reparents it to this event; assigning null only drops the field
      // and leaves the old object's ParentElement unchanged.
      set
      {
        _variationPoint = value;
        if(value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
    /// VariationPoint in that order and returning the first non-null hit. For example, if both Desc
    /// and Annotations know the name, the Desc result wins. The two references and
    /// DisabledModeIrefs are not searched, and null means no child matched.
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
            return result;
        }

        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
            return result;
        }

        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
            return result;
        }

        result = Annotations[shortName];
        if (result != null)
          return result;

        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
            return result;
        }

        return null;
      }
    }
    /// <summary>
    /// Replaces any existing variation point with a fresh factory-made one; the property setter
    /// makes this event its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
      #endregion


      #region Visitors
    /// <summary>
    /// Deleted objects are skipped entirely, children included.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Children are one level deeper than this event. With MaxLevel 0, the level becomes 1 after
      // this event is visited, so every check below fails and no child is visited.
      ++visitor.CurrentLevel;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
            LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
            Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
            AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
            Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter creates the reference on demand, so this check always passes and the
        // reference is visited even when it has no target path.
        if (ActivationReasonRepresentationRef != null)
        {
            ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DisabledModeIrefs.Count > 0)
        {
          DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (StartOnEventRef != null)
        {
            StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // Restores the level so that siblings visited after this event see the same depth it did.
      --visitor.CurrentLevel;
    }
    #endregion


    #region ITypeDescriptorProvider implementation
    /// <summary>
    /// Built on first access and then shared by all instances; GetTypeDescriptor returns this same
    /// object.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(InitEvent));
          _typeDescriptor.XsdName = "INIT-EVENT";
          _typeDescriptor.QualifiedName = "InitEvent";
          _typeDescriptor.Description = "This RTEEvent is supposed to be used for initialization purposes, i.e. for starting and restarting a partition. It is not guaranteed that all RunnableEntities referenced by this InitEvent are executed before the regular RunnableEntities are executed for the first time. The execution order depends on the task mapping.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInitEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers' descriptors instead
          // of being built here, so those names must exist in the helpers.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region IAutosarObject Members
    /// <summary>
    /// Names the base class recognises take precedence; only if the base reports not found are the
    /// four own property names checked.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      if (propertyName == "ActivationReasonRepresentationRef")
      {
        found = true;
        return ActivationReasonRepresentationRef;
      }
      if (propertyName == "DisabledModeIrefs")
      {
        found = true;
        return DisabledModeIrefs;
      }
      if (propertyName == "StartOnEventRef")
      {
        found = true;
        return StartOnEventRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      // An unknown name returns null with found set to false, so callers must check found to tell
      // a missing property from a property whose value is null.
      found = false;
      return null;
    }
    /// <summary>
    /// Returns false only for names that neither the base nor this class handles; the two object
    /// references are read-only here and throw instead.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "ActivationReasonRepresentationRef")
      {
        throw new AutosarArgumentOutOfRangeException(string.Format(
          "Object reference property 'InitEvent.ActivationReasonRepresentationRef' is readonly."));
      }
      if (propertyName == "DisabledModeIrefs")
      {
        // The collection is emptied before the new items are read, so value must be an
        // IEnumerable<IRModeInAtomicSwcInstanceRef>; whatever it yields replaces the old content.
        DisabledModeIrefs.Clear();
        foreach (IRModeInAtomicSwcInstanceRef obj in (value as IEnumerable<IRModeInAtomicSwcInstanceRef>))
        {
          DisabledModeIrefs.Add(obj);
        }
        return true;
      }
      if (propertyName == "StartOnEventRef")
      {
        throw new AutosarArgumentOutOfRangeException(string.Format(
          "Object reference property 'InitEvent.StartOnEventRef' is readonly."));
      }
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint is stored as null, which clears the variation
        // point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion

    #region IAutosarObjectBase Members
    /// <summary>
    /// A null argument clears every listed child slot in turn and ends at the VariationPoint
    /// branch. A non-null argument first has its own children deleted recursively and is marked
    /// deleted; then the first slot that holds it is cleared and the method returns. If no listed
    /// slot holds it, ArgumentOutOfRangeException is thrown.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // The "as" cast gives null for objects of other types, so Contains is asked about null
      // rather than failing on the cast.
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
      if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
      {
        DisabledModeIrefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members
    /// <summary>
    /// The base class writes the inherited elements first, then the own elements follow in the
    /// order ReadElementsFromXml expects them.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // A reference is written only when it has a non-empty target path, so a lazily created but
      // unset reference produces no element.
      if (ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ActivationReasonRepresentationRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all, rather than an empty
      // DISABLED-MODE-IREFS.
      if (DisabledModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete RModeInAtomicSwcInstanceRef while it is enumerated.
        foreach (RModeInAtomicSwcInstanceRef obj in DisabledModeIrefs)
        {
          xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          obj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (StartOnEventRef != null && !string.IsNullOrEmpty(StartOnEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)StartOnEventRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// After the base has consumed the inherited elements, each own element is optional and tested
    /// once in fixed order. An element that appears out of order is not consumed here and is left
    /// for the caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
      {
        ((IXmlFormat)ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
        // Moves the reader past the reference element so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
      {
        // A self-closing <DISABLED-MODE-IREFS/> has no children and no end tag, so the loop is
        // skipped and only the Read below is needed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
            {
              ((IXmlFormat)DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
              break;
            }
            else
            {
              // Any other node inside the wrapper is passed to the helper; the loop only makes
              // progress if the helper moves the reader on or throws.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
            }
          }
        }
        // Consumes either the self-closing wrapper or its end tag, leaving the reader on the next
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
      {
        ((IXmlFormat)StartOnEventRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point replaces any existing one before it is filled from XML, so
        // reading never merges into old data.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
} 
