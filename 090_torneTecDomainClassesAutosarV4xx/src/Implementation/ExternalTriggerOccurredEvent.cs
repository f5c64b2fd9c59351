/*
 * Models an event raised when a referenced trigger occurs. It holds two object references, a
 * collection of disabled mode instance refs, an optional variation point and an optional trigger
 * instance ref. The references and the collection are created on first read. The variation point
 * and trigger ref stay null until assigned, and assigning either makes this object their parent.
 * Visiting, XML writing and reading, and name-based property access all handle these five members
 * in the same fixed order, after the inherited members. A static type descriptor, built once,
 * lists the realized interfaces and these property descriptors for meta-model reflection.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for ExternalTriggerOccurredEvent.
  /// XML schema documentation: This event is raised when the referenced Trigger has occurred.
  /// </summary>
  public class ExternalTriggerOccurredEvent : AutosarIdentifiableObject, IExternalTriggerOccurredEvent
  {
    /// <summary>
    /// Backing field for a lazily created reference; it stays null only until the property is first
    /// read.
    /// </summary>
    private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
    /// <summary>
    /// Lazily created collection owned by this object, which is passed to it as the parent.
    /// </summary>
    private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
    private IRunnableEntityObjectRef _startOnEventRef;
    /// <summary>
    /// Optional child: null until assigned or created through CreateVariationPoint or XML reading.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Optional child, following the same null-until-assigned rule as the variation point.
    /// </summary>
    private IRTriggerInAtomicSwcInstanceRef _triggerIref;

    #region Constructors

    /// <summary>
    /// Creates a new ExternalTriggerOccurredEvent object.
    /// </summary>
    public ExternalTriggerOccurredEvent()
    {
    }

    /// <summary>
    /// Creates a new ExternalTriggerOccurredEvent object.
    /// </summary>
    public ExternalTriggerOccurredEvent(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new ExternalTriggerOccurredEvent object.
    /// </summary>
    public ExternalTriggerOccurredEvent(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region IExternalTriggerOccurredEvent members

    /// <summary>
    /// Provides access to the object referred by property IAbstractEvent.ActivationReasonRepresentationRef.
    /// </summary>
    public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
    {
      get
      {
        // Creating the reference on first read means callers and the visitor never see null here,
        // so its null checks elsewhere always pass.
        if (_activationReasonRepresentationRef == null)
        {
          _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
        }

        return _activationReasonRepresentationRef;
      }
    }

    /// <summary>
    /// Contains all mode instances for which the event is disabled.
    /// </summary>
    public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
    {
      get
      {
        // Built on demand so that reading Count, as the visitor and writer do, creates an empty
        // collection instead of failing.
        if (_disabledModeIrefs == null)
        {
          _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
        }

        return _disabledModeIrefs;
      }
    }

    /// <summary>
    /// Provides access to the object referred by property IRteEvent.StartOnEventRef.
    /// </summary>
    public IRunnableEntityObjectRef StartOnEventRef
    {
      get
      {
        if (_startOnEventRef == null)
        {
          // The new reference receives this object as its owner, like the other lazily built
          // reference.
          _startOnEventRef = new RunnableEntityObjectRef(this);
        }

        return _startOnEventRef;
      }
    }

    /// <summary>
    /// This represents the choice of a single Variation.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The field is stored even when null, which is how DeleteChild and SetPropertyValue clear
        // the child.
        _variationPoint = value;
        if (value != null)
        {
          // Assigning the parent keeps the child's ParentElement consistent with where it is
          // stored.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Refers to a RTriggerInAtomicSwcInstanceRef.
    /// </summary>
    public IRTriggerInAtomicSwcInstanceRef TriggerIref
    {
      get
      {
        return _triggerIref;
      }
      set
      {
        // Null clears the child; a non-null value is re-parented to this event.
        _triggerIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    /// <summary>
    /// Provides access to direct children objects (including the objects within all sub-collections) of given kind.
    /// </summary>
    /// <param name="shortName">Specifies the short name whose corresponding object should be returned.</param>
    /// <returns>The requested object, or null if no object with given short name was found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Children are searched in a fixed order, and the first source that yields a non-null
        // match wins, so an earlier source hides any later one holding the same short name.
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

        // Annotations is queried without a null test, unlike the optional single children above.
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }

        // Only these five sources are searched. DisabledModeIrefs, TriggerIref and the two
        // references are never consulted, so their short names are not found through this indexer.
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Creates an object of type 'IVariationPoint' and sets the property VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Going through the property setter, instead of the field, makes the factory's new object
      // receive this event as its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates an object of type 'IRTriggerInAtomicSwcInstanceRef' and sets the property TriggerIref.
    /// </summary>
    public IRTriggerInAtomicSwcInstanceRef CreateTriggerIref()
    {
      // Same pattern as CreateVariationPoint: the setter assigns the parent, and the stored value
      // is returned.
      TriggerIref = V4xxMain.Factory.CreateRTriggerInAtomicSwcInstanceRef();
      return TriggerIref;
    }

    #region IAutosarObject member

    /// <summary>
    /// Accept method for the visitor pattern used to pass an instance to another object's visitor.
    /// If role is null, it is assumed that the type information of 'this' gives a sufficient description
    /// of how it is referenced in the parent class.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, and the visitor is never called for
      // them.
      if (IsDeleted)
        return;

      // The node itself is visited before the level rises, so it is reported at its parent's
      // depth.
      visitor.Visit(this, role);
      // Children are visited only while the raised level stays within MaxLevel. For example,
      // starting at 0 with MaxLevel 0, the level becomes 1 and no child is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are skipped, so the visitor sees no role for them at all.
        if (this.ShortNameFragments.Count > 0)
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

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }

      // Reading the property creates the reference if needed, so this branch is taken whenever the
      // depth limit allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
      {
        ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
      }

      // Reading DisabledModeIrefs creates the empty collection on first use, but only non-empty
      // ones are visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (DisabledModeIrefs.Count > 0)
        {
          DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && StartOnEventRef != null)
      {
        StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerIref != null)
      {
        TriggerIref.AcceptVisitor(visitor, "TriggerIref");
      }

      // Restores the level so sibling nodes visited after this one see the same depth as this one
      // did.
      visitor.CurrentLevel--;
    }
    #endregion

    #region IAutosarObjectBase member

    /// <summary>
    /// Cached descriptor, filled on the first read of TypeDescriptor and reused afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the ITypeDescriptor object that describes this type and allows navigation of meta-model and reflection.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once: later reads return the same instance with the interfaces and properties
        // already added.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ExternalTriggerOccurredEvent));
          _typeDescriptor.XsdName = "EXTERNAL-TRIGGER-OCCURRED-EVENT";
          _typeDescriptor.QualifiedName = "ExternalTriggerOccurredEvent";
          _typeDescriptor.Description = "This event is raised when the referenced Trigger has occurred.";
          // Chaining to the base descriptor lets reflection reach inherited properties through the
          // base type.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IExternalTriggerOccurredEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are taken by name from the interface helpers that declare them,
          // so this type shares those descriptor objects.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IExternalTriggerOccurredEventHelper.TypeDescriptor.PropertyDescriptors["TriggerIref"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Retrieves the descriptor that describes this type and allows iterating over properties.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with the given name. If found is set to false, the property was not part of this data type.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves inherited names first; only names it does not know reach the
      // checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      // Names are matched exactly and case-sensitively. For example, "TriggerIref" returns the
      // trigger ref with found set to true, while "triggeriref" falls through to found = false.
      if ("ActivationReasonRepresentationRef".Equals(propertyName))
      {
        found = true;
        // Reading by name goes through the lazy getter, so it creates the reference if needed.
        return ActivationReasonRepresentationRef;
      }

      if ("DisabledModeIrefs".Equals(propertyName))
      {
        found = true;
        return DisabledModeIrefs;
      }

      if ("StartOnEventRef".Equals(propertyName))
      {
        found = true;
        return StartOnEventRef;
      }

      if ("VariationPoint".Equals(propertyName))
      {
        found = true;
        return VariationPoint;
      }

      if ("TriggerIref".Equals(propertyName))
      {
        found = true;
        return TriggerIref;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property with the given name to a new value. Returns false if the property could not be set.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties take precedence; a true result from the base ends the call.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if ("ActivationReasonRepresentationRef".Equals(propertyName))
      {
        // Both object reference properties are read-only by name. Their targets are changed
        // through the reference object itself, so setting them here throws.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ExternalTriggerOccurredEvent.ActivationReasonRepresentationRef' is readonly.");
      }

      if ("DisabledModeIrefs".Equals(propertyName))
      {
        // Replaces the contents: the collection is emptied, then refilled from the enumerable. The
        // value is expected to enumerate IRModeInAtomicSwcInstanceRef items.
        DisabledModeIrefs.Clear();
        foreach (var subObject in value as IEnumerable<IRModeInAtomicSwcInstanceRef>)
        {
          DisabledModeIrefs.Add(subObject);
        }
        return true;
      }

      if ("StartOnEventRef".Equals(propertyName))
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ExternalTriggerOccurredEvent.StartOnEventRef' is readonly.");
      }

      if ("VariationPoint".Equals(propertyName))
      {
        // A value of another type becomes null through the as cast, which clears the variation
        // point and still returns true.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if ("TriggerIref".Equals(propertyName))
      {
        TriggerIref = value as IRTriggerInAtomicSwcInstanceRef;
        return true;
      }

      // False tells the caller that the name belongs to no property of this type or its base.
      return false;
    }
    #endregion

    #region DeleteObject administration

    /// <summary>
    /// Deletes the direct child objects (including the objects within all sub-collections) with the given parent.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Before a child is detached, its own subtree is cleared by calling DeleteChild(null) on
        // it, and the child is then flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Every branch tests for null first, so a null argument runs every branch in turn, and only
      // the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // The collection receives the same argument, so a null clears it along with every other
        // child.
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
        // Deleting one mode ref removes only that item; the collection object itself stays in
        // place.
        DisabledModeIrefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }

      // The two object references are not handled here, so passing either one reaches the
      // exception below.
      if (objectToBeDeleted == null || TriggerIref == objectToBeDeleted)
      {
        TriggerIref = null;
        return;
      }

      // Reached only for a non-null object that matched none of the children above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat member

    /// <summary>
    /// Serializes all elements and sub-elements into XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, so the element order matches what ReadElementsFromXml
      // expects.
      base.WriteElementsAsXml(xmlWriter);

      // A reference is written only when it has a target path. A lazily created but unset
      // reference produces no element.
      if (ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty((ActivationReasonRepresentationRef as IAutosarObjectRef).TargetPath))
      {
        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        (ActivationReasonRepresentationRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // An empty collection writes no wrapper element, so the reader sees it as absent.
      if (DisabledModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var subObject in DisabledModeIrefs)
        {
          // Each item is written as the concrete RModeInAtomicSwcInstanceRef type, wrapped in its
          // own DISABLED-MODE-IREF element.
          var subElement = subObject as RModeInAtomicSwcInstanceRef;
          xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          subElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (StartOnEventRef != null && !String.IsNullOrEmpty((StartOnEventRef as IAutosarObjectRef).TargetPath))
      {
        xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        (StartOnEventRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Optional children are written only when present, in the same order the reader checks for
      // them.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (TriggerIref != null)
      {
        xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.ArNamespaceUrl);
        (TriggerIref as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Deserializes (i.e. "reads") all elements and sub-elements from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below runs only if the reader currently sits on that element's start tag, so
      // elements must appear in this order. An absent element is simply skipped.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
      {
        (ActivationReasonRepresentationRef as IXmlFormat).ReadFromXml(xmlReader);
        // Moves past the reference element so the next check sees the following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
      {
        // An empty wrapper holds no items, so the loop is skipped and only the Read below is
        // needed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
            {
              // Each item is created inside the collection before it is filled from XML.
              var subObject = DisabledModeIrefs.AddNew();
              (subObject as IXmlFormat).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
              break;
            }
            else
            {
              // Any other node inside the wrapper is passed to the shared handler, which is
              // expected to move the reader on so the loop can progress.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
            }
          }
        }
        // Steps past either the empty wrapper or its end tag, whichever the reader is on.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
      {
        (StartOnEventRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point replaces any existing one before its content is read.
        VariationPoint = CreateVariationPoint();
        (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-IREF")
      {
        // As with the variation point, a new trigger ref is created and parented to this event
        // before reading.
        TriggerIref = CreateTriggerIref();
        (TriggerIref as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
