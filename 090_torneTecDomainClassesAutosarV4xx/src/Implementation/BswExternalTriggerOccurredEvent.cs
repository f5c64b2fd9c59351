/*
 * Models one event object that can be read from and written to XML, walked by visitors, and edited
 * by property name. It combines inherited identifiable data (short name fragments, long name,
 * description, admin data, introduction, annotations) with six children of its own: three single
 * references, two reference collections and an optional variation point. The reference and
 * collection properties build their objects on first read, passing this event to their
 * constructors, so these getters never return null; the variation point stays null until it is set
 * or created. WriteElementsAsXml and ReadElementsFromXml handle these children in the same fixed
 * order after the base elements, and the two must stay matched for a round trip. One static type
 * descriptor, shared by all instances, describes the class for lookup by property name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Event type whose own state is the six backing fields below; everything else comes from
    /// AutosarIdentifiableObject, and each override here calls or extends the base behaviour before
    /// handling its own children.
    /// </summary>
    public class BswExternalTriggerOccurredEvent: AutosarIdentifiableObject, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswExternalTriggerOccurredEvent, IBswScheduleEvent, IBswInternalBehavior_Event 
    {
        /// <summary>
        /// Stays null until ActivationReasonRepresentationRef is first read; after that the same
        /// object is returned each time.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
        /// <summary>
        /// Built on first access to ContextLimitationRefs; SetPropertyValue refills this collection
        /// in place rather than swapping in a new object.
        /// </summary>
        private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
        private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
        /// <summary>
        /// Built on first access to StartsOnEventRef; like the other single references it can be
        /// filled from XML but SetPropertyValue rejects assigning it.
        /// </summary>
        private IBswModuleEntityObjectRef _startsOnEventRef;
        /// <summary>
        /// Unlike the reference fields this one is never built by its getter, so null means the
        /// event has no variation point and nothing is written or visited for it.
        /// </summary>
        private IVariationPoint _variationPoint;
        private ITriggerObjectRef _triggerRef;

        public BswExternalTriggerOccurredEvent()
        {
        }

        /// <summary>
        /// Passes the owning object to the base constructor; the other constructors leave that to
        /// the base defaults.
        /// </summary>
        public BswExternalTriggerOccurredEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BswExternalTriggerOccurredEvent(string shortName)
            : base(shortName)
        {
        }

        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            get
            {
                // Creating the reference here, rather than in the constructors, means an event
                // that never touches this property holds no reference object; once read, the
                // property is never null again.
                if (_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }

        public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
        {
            get
            {
                if (_contextLimitationRefs == null)
                {
                    _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
                }
                return _contextLimitationRefs;
            }
        }

        public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
        {
            get
            {
                if (_disabledInModeIrefs == null)
                {
                    _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }
                return _disabledInModeIrefs;
            }
        }

        public IBswModuleEntityObjectRef StartsOnEventRef
        {
            get
            {
                if (_startsOnEventRef == null)
                {
                    _startsOnEventRef = new BswModuleEntityObjectRef(this);
                }
                return _startsOnEventRef;
            }
        }

        /// <summary>
        /// The only child with a public setter, so code that assigns it or reads it must handle
        /// null itself.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Assigning null detaches nothing on the previous variation point; only a non-null
                // value has its ParentElement pointed at this event.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ITriggerObjectRef TriggerRef
        {
            get
            {
                if (_triggerRef == null)
                {
                    _triggerRef = new TriggerObjectRef(this);
                }
                return _triggerRef;
            }
        }

        /// <summary>
        /// Finds a named object among the children by trying description, admin data, introduction,
        /// annotations and then the variation point, returning the first non-null hit; LongName,
        /// ShortNameFragments and the reference properties are not searched. If a name exists in
        /// both the description and an annotation, the description's match wins because it is asked
        /// first.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject retVal;

                if (Desc != null)
                {
                    retVal = Desc[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                if (AdminData != null)
                {
                    retVal = AdminData[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                if (Introduction != null)
                {
                    retVal = Introduction[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                // Annotations is asked directly, without the null guard used for the optional
                // children above it.
                retVal = Annotations[shortName];
                if (retVal != null)
                {
                    return retVal;
                }
                if (VariationPoint != null)
                {
                    retVal = VariationPoint[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                // Null here means no searched child knew the name; callers have to treat it as
                // "not found" rather than as an error.
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory and sets this
        /// event as its parent through the setter, then returns it so the caller can fill it in.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this event first, then its children one level deeper. Each child is offered to
        /// the visitor only while CurrentLevel is at most MaxLevel, and the level is lowered again
        /// at the end so sibling objects start at the right depth. With MaxLevel 0, Visit runs for
        /// this event at level 0, the level becomes 1, and no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // A deleted event is skipped together with all of its children, and the level counter
            // is left untouched.
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Reading the property creates the reference if needed, so this check passes whenever
            // the depth allows, and the visitor sees the reference even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
            {
                ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            // Collections are visited only when they hold items, so an empty collection produces
            // no visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextLimitationRefs.Count > 0)
            {
                ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledInModeIrefs.Count > 0)
            {
                DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && StartsOnEventRef != null)
            {
                StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerRef != null)
            {
                TriggerRef.AcceptVisitor(visitor, "TriggerRef");
            }
            // Must pair with the increment above; leaving it out would make every later sibling
            // look one level deeper and be cut off by MaxLevel sooner.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Filled once by the TypeDescriptor getter below and then shared by every instance of this
        /// class.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Hides the base class's static TypeDescriptor; instances reach this one through the
        /// GetTypeDescriptor override. It records the XSD element name, links to the base
        /// descriptor, registers the realized interface descriptors, and copies each property
        /// descriptor from the interface helper that declares it, so a property is described by the
        /// same object across every type that realizes that interface.
        /// </summary>
        static new public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (BswExternalTriggerOccurredEvent));
                    _typeDescriptor.XsdName = "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT";
                    _typeDescriptor.QualifiedName = "BswExternalTriggerOccurredEvent";
                    _typeDescriptor.Description = "A BswEvent resulting from a trigger released by another module or cluster.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswExternalTriggerOccurredEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each name looked up here has to match a case in GetPropertyValue and
                    // SetPropertyValue, or reading and writing by name will not reach that
                    // property.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswExternalTriggerOccurredEventHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor so code holding a base-typed reference gets the descriptor
        /// of this class and not the base one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, and only names it does not know fall through to this
        /// switch, so an inherited property name is never answered here. Reading a reference or
        /// collection this way creates it if needed, so found is true and the value is not null for
        /// those names.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            switch (propertyName)
            {
                case "ActivationReasonRepresentationRef":
                    {
                        found = true;
                        return ActivationReasonRepresentationRef;
                    }
                case "ContextLimitationRefs":
                    {
                        found = true;
                        return ContextLimitationRefs;
                    }
                case "DisabledInModeIrefs":
                    {
                        found = true;
                        return DisabledInModeIrefs;
                    }
                case "StartsOnEventRef":
                    {
                        found = true;
                        return StartsOnEventRef;
                    }
                case "VariationPoint":
                    {
                        found = true;
                        return VariationPoint;
                    }
                case "TriggerRef":
                    {
                        found = true;
                        return TriggerRef;
                    }
            }

            // An unknown name resets found to false and returns null, leaving the caller to tell
            // "not found" apart from a found but null variation point.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this switch handled the name and false for an
        /// unknown name. The three single references are read-only and throw; the collections are
        /// refilled in place; the variation point is assigned through its setter.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch(propertyName)
            {
                case "ActivationReasonRepresentationRef":
                    {
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswExternalTriggerOccurredEvent.ActivationReasonRepresentationRef' is readonly.");
                    }
                case "ContextLimitationRefs":
                    {
                        // Clearing first means the collection ends up holding exactly the given
                        // items, in their order. If value is null or not an enumerable of this
                        // item type, the as cast gives null and the foreach throws after the
                        // collection has already been emptied.
                        ContextLimitationRefs.Clear();
                        foreach (IBswDistinguishedPartitionObjectRef item in (value as IEnumerable<IBswDistinguishedPartitionObjectRef>))
                        {
                            ContextLimitationRefs.Add(item);
                        }
                        return true;
                    }
                case "DisabledInModeIrefs":
                    {
                        DisabledInModeIrefs.Clear();
                        foreach (IModeInBswModuleDescriptionInstanceRef item in (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>))
                        {
                            DisabledInModeIrefs.Add(item);
                        }
                        return true;
                    }
                case "StartsOnEventRef":
                    {
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswExternalTriggerOccurredEvent.StartsOnEventRef' is readonly.");
                    }
                case "VariationPoint":
                    {
                        // A value of another type turns into null through the as cast, which
                        // removes the current variation point and still reports success.
                        VariationPoint = value as IVariationPoint;
                        return true;
                    }
                case "TriggerRef":
                    {
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswExternalTriggerOccurredEvent.TriggerRef' is readonly.");
                    }
            }
            return false;
        }

        /// <summary>
        /// Detaches one child, or with a null argument every clearable child. A non-null target is
        /// first told to delete its own children and is marked deleted, then the chain below finds
        /// which property held it and clears that property or removes it from its collection.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child here.
            if (objectToBeDeleted == null)
            {
                // The three single references are not cleared here, so they keep their targets
                // after a full delete.
                ShortNameFragments.DeleteChild(null);
                LongName = null;
                Desc = null;
                AdminData = null;
                Introduction = null;
                Annotations.DeleteChild(null);
                DisabledInModeIrefs.DeleteChild(null);
                ContextLimitationRefs.DeleteChild(null);
                VariationPoint = null;
                return;
            }
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
            }
            else if (objectToBeDeleted == null || object.ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
            }
            else if (objectToBeDeleted == null || object.ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
            }
            else if (objectToBeDeleted == null || object.ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
            }
            else if (objectToBeDeleted == null || object.ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
            }
            else if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
            }
            else if (objectToBeDeleted == null || DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
            {
                DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
            }
            else if (objectToBeDeleted == null || object.ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else if (ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
            {
                ContextLimitationRefs.DeleteChild(objectToBeDeleted);
            }
            else if (objectToBeDeleted != null)
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

        }

        /// <summary>
        /// Writes the inherited elements, then this event's own children in the order
        /// ReadElementsFromXml expects them. A single reference is written only when its TargetPath
        /// is non-empty, since reading the property always yields an object; an untargeted
        /// reference therefore leaves no element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (ActivationReasonRepresentationRef != null && (!string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A collection is written as one wrapper element holding one child element per item,
            // and an empty collection writes no wrapper at all; two partition references give
            // CONTEXT-LIMITATION-REFS with two CONTEXT-LIMITATION-REF children.
            if (ContextLimitationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IBswDistinguishedPartitionObjectRef contextLimitationRef in ContextLimitationRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    contextLimitationRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (DisabledInModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ModeInBswModuleDescriptionInstanceRef disabledInModeIref in DisabledInModeIrefs)
                {
                    xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    disabledInModeIref.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (StartsOnEventRef != null && (!string.IsNullOrEmpty(StartsOnEventRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                StartsOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TriggerRef != null && (!string.IsNullOrEmpty(TriggerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                TriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the children in the same fixed order they are written, each block first checking
        /// that the reader is on the matching start element. An element that turns up out of this
        /// order is not consumed by any later block, so the sequence here must match
        /// WriteElementsAsXml and the schema order.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
            {
                // The reference consumes its own element, and the following Read moves the reader
                // past it to the next sibling for the next check.
                ActivationReasonRepresentationRef.ReadFromXml(xmlReader); // ExecutableEntityActivationReasonObjectRef 
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
            {
                // A self-closing wrapper such as CONTEXT-LIMITATION-REFS with no children skips
                // the loop, and the Read after the loop moves past it, leaving the collection
                // unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the closing wrapper tag; each matching child adds a new entry
                    // and is read into it, and any other node is passed to the unexpected-node
                    // handler.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
                        {
                            ContextLimitationRefs.AddNew().ReadFromXml(xmlReader); // BswDistinguishedPartitionObjectRef 
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                        }
                    }
                }
                // Moves past the closing tag of the wrapper, or past the self-closing wrapper when
                // it had no children.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                        {
                            DisabledInModeIrefs.AddNew().ReadFromXml(xmlReader); // ModeInBswModuleDescriptionInstanceRef 
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
            {
                StartsOnEventRef.ReadFromXml(xmlReader); // BswModuleEntityObjectRef 
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already assigned the new object and set its parent, so
                // this assignment stores the same object again before it is filled from the
                // reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader); // VariationPoint 
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                // Last child in the sequence; after this the reader rests on whatever follows,
                // left for the caller to handle.
                TriggerRef.ReadFromXml(xmlReader); // TriggerObjectRef 
                xmlReader.Read();
            }
        }
    }
}
