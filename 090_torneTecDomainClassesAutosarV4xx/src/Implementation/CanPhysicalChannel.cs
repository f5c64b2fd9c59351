/*
 * Represents a CAN physical channel as a node in an object tree. It holds child collections,
 * created on first access, for communication connectors, frame, I-signal and PDU triggerings and
 * managed channel references, plus an optional variation point. Generic access runs through a
 * short-name indexer, string-keyed property get and set, and a visitor walk, and each of these
 * also covers inherited members such as Desc and Annotations. Deletion detaches one child or,
 * given null, clears them all. XML writing and reading handle the child sections in one fixed
 * order after the base class's elements, and the reader only consumes a section when the cursor is
 * already on it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion using
    
    /// <summary>
    /// Adds the CAN channel's child collections and variation point on top of the identifiable
    /// base; names, descriptions, admin data and annotations come from AutosarIdentifiableObject.
    /// </summary>
    public class CanPhysicalChannel : AutosarIdentifiableObject, ICanPhysicalChannel, ICommunicationClusterContent_PhysicalChannel
    {
        /// <summary>
        /// Backing fields for the collection properties; each stays null until its getter first
        /// runs and then keeps that one instance for the object's lifetime.
        /// </summary>
        private ICommunicationConnectorRefConditionalCollection _commConnectors; 
        private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings; 
        private IISignalTriggeringCollection _iSignalTriggerings; 
        private IPhysicalChannelObjectRefCollection _managedPhysicalChannelRefs; 
        private IPduTriggeringCollection _pduTriggerings; 
        /// <summary>
        /// Optional and not created on demand; it stays null until assigned through the setter,
        /// CreateVariationPoint or XML reading.
        /// </summary>
        private IVariationPoint _variationPoint; 

        #region Constructors

        /// <summary>
        /// Leaves parent and short name at the base class defaults, for objects built first and
        /// attached later.
        /// </summary>
        public CanPhysicalChannel()
        {
        }

        /// <summary>
        /// Hands the owning tree node to the base class so the new channel is linked under it.
        /// </summary>
        public CanPhysicalChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base class; the channel has no parent until one is set
        /// elsewhere.
        /// </summary>
        public CanPhysicalChannel(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        #region ICanPhysicalChannel Members

        /// <summary>
        ///  All communication connectors that have access to this communication medium. The collection will be empty for an isolated communication medium, i.e. a communication medium without communication controllers connected to it.
        /// </summary>
        public ICommunicationConnectorRefConditionalCollection CommConnectors
        {
            get
            {
                // Creates the collection on first read, with this channel as its owner, so the
                // property never returns null; the Count checks in AcceptVisitor and
                // WriteElementsAsXml therefore allocate it even when nothing is stored.
                if (_commConnectors == null) 
                {
                    _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
                    return _commConnectors; 
                } 
                else 
                { 
                    // Later reads return the same instance, so a reference a caller keeps stays in
                    // step with the channel.
                    return _commConnectors; 
                } 
            }
        }


        /// <summary>
        /// A collection of Frame Triggerings for frames.
        /// </summary>
        public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
        {
            get
            {
                if (_frameTriggerings == null) 
                {
                    // Same first-read creation as CommConnectors; the indexer, visitor, property
                    // access and XML code all go through this getter, never the field.
                    _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
                    return _frameTriggerings; 
                } 
                else 
                { 
                    return _frameTriggerings; 
                } 
            }
        }


        /// <summary>
        /// List of all I-Signals that have been mapped to this channel.
        /// </summary>
        public IISignalTriggeringCollection ISignalTriggerings
        {
            get
            {
                if (_iSignalTriggerings == null) 
                {
                    // Created on first read with this channel as owner; ReadElementsFromXml adds
                    // parsed I-signal triggerings to this instance.
                    _iSignalTriggerings = new ISignalTriggeringCollection(this);
                    return _iSignalTriggerings; 
                } 
                else 
                { 
                    return _iSignalTriggerings; 
                } 
            }
        }


        /// <summary>
        ///  References to the PHYSICAL-CHANNELs that are managed by this PHYSICAL-CHANNEL. The primary usage of this attribute is to represent the CAN channels handled by the CAN TP and or the Diagnose interface of the CAN driver.
        /// </summary>
        public IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs
        {
            get
            {
                if (_managedPhysicalChannelRefs == null) 
                {
                    // Created on first read; unlike the other collections it is not searched by
                    // the short-name indexer.
                    _managedPhysicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
                    return _managedPhysicalChannelRefs; 
                } 
                else 
                { 
                    return _managedPhysicalChannelRefs; 
                } 
            }
        }


        /// <summary>
        ///  PDU (short) triggerings are responsible for the relative randomized offset for transmissions of IPdus within a Frame. In cases where inter-PDU (sub-)multiplexing is used, the transfer property may be different for particular PDUs within a Frame.
        /// </summary>
        public IPduTriggeringCollection PduTriggerings
        {
            get
            {
                if (_pduTriggerings == null) 
                {
                    // Created on first read with this channel as owner, like the other collection
                    // properties.
                    _pduTriggerings = new PduTriggeringCollection(this);
                    return _pduTriggerings; 
                } 
                else 
                { 
                    return _pduTriggerings; 
                } 
            }
        }


        /// <summary>
        /// This is the container for the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            {
                return _variationPoint; 
            }

            // Assigning null clears the slot without touching the previous value, so the old
            // variation point keeps its ParentElement link.
            set
            {
                _variationPoint = value;
                if (value != null) 
                {
                    // Re-parents the new value to this channel, so a variation point moved here
                    // from elsewhere now reports this channel as its parent.
                    value.ParentElement = this; 
                } 
            }
        }

        #endregion ICanPhysicalChannel Members

        #region AutosarIdentifiableObject Members
        
        /// <summary>
        /// Resolves a short name by asking each child source in turn and returning the first
        /// non-null hit, so when two sources share a name the one checked earlier wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {                
                // Triggering collections are searched before the inherited Desc, AdminData,
                // Introduction and Annotations, and reading them creates them if they were still
                // null.
                IAutosarReferrableObject autosarObject = FrameTriggerings[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                autosarObject = ISignalTriggerings[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                autosarObject = PduTriggerings[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                // Desc, AdminData and Introduction are optional single children, so each is
                // null-checked before it is indexed; the collection properties need no check
                // because their getters never return null.
                if (Desc != null) 
                {
                    autosarObject = Desc[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (AdminData != null) 
                {
                    autosarObject = AdminData[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                if (Introduction != null) 
                {
                    autosarObject = Introduction[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                // Annotations is indexed with no null check, as the code treats it as always
                // present, like the collection properties here.
                autosarObject = Annotations[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                // Communication connectors come after all inherited members, so an annotation with
                // the same short name hides a connector.
                autosarObject = CommConnectors[shortName];
                if (autosarObject != null)
                {
                    return autosarObject;
                }

                // The variation point is the last source searched, and only if one is set.
                if (VariationPoint != null) 
                {
                    autosarObject = VariationPoint[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                // Null means no child source knows the name; ManagedPhysicalChannelRefs,
                // ShortNameFragments and LongName are not consulted.
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory-made one and returns it;
        /// assigning through the property sets its parent to this channel.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted channel is skipped whole, so neither it nor any of its children reach the
            // visitor.
            if (IsDeleted)
                return;
            
            // The channel is reported before its children, so visitors see a parent before its
            // contents.
            visitor.Visit(this, role);
            // Children are visited one level deeper; for example, with CurrentLevel 0 on entry and
            // MaxLevel 0, the level becomes 1 here and every child check below fails, so only the
            // channel itself is visited.
            visitor.CurrentLevel++;
            
            // Each child is guarded by the depth limit and by being non-empty or non-null, so
            // empty collections and unset optional children produce no visit.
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
                
            // Reading Count on the own collections creates them if needed; the order of the visits
            // here is the order in which a visitor meets the sections.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CommConnectors.Count > 0)                                          
                CommConnectors.AcceptVisitor(visitor, "CommConnectors");
                
            if (visitor.CurrentLevel <= visitor.MaxLevel && FrameTriggerings.Count > 0)                                          
                FrameTriggerings.AcceptVisitor(visitor, "FrameTriggerings");
                
            if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalTriggerings.Count > 0)                                          
                ISignalTriggerings.AcceptVisitor(visitor, "ISignalTriggerings");
                
            if (visitor.CurrentLevel <= visitor.MaxLevel && ManagedPhysicalChannelRefs.Count > 0)                                          
                ManagedPhysicalChannelRefs.AcceptVisitor(visitor, "ManagedPhysicalChannelRefs");
                
            if (visitor.CurrentLevel <= visitor.MaxLevel && PduTriggerings.Count > 0)                                          
                PduTriggerings.AcceptVisitor(visitor, "PduTriggerings");
                
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)                   
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
    
            // Restores the level taken on entry, so sibling objects visited after this one stay at
            // the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Cached descriptor shared by all instances; it is built once on first access and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {                
                if (_typeDescriptor == null) 
                {                
                    // Fills in the XML element name, qualified name, description and the base
                    // class descriptor, so generic code can map between the CAN-PHYSICAL-CHANNEL
                    // element and this class.
                    _typeDescriptor = new TypeDescriptor(typeof(CanPhysicalChannel));
                    _typeDescriptor.XsdName = "CAN-PHYSICAL-CHANNEL";
                    _typeDescriptor.QualifiedName = "CanPhysicalChannel";
                    _typeDescriptor.Description = "CAN bus specific physical channel attributes.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor the class realizes, from the CAN-specific
                    // one down to the variation-point holder.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the physical-channel and
                    // variation-point interface descriptors rather than made anew, so they are the
                    // same objects those interfaces expose.
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["FrameTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ManagedPhysicalChannelRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
}
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor; 
        } 
        #endregion IAutosarObjectBase Members
        
        #region IAutosarObject Members

        /// <summary>
        /// Looks up a property by name and reports through found whether the name was known, which
        /// lets callers tell a known property holding null from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so inherited property names never reach the checks
            // below.
            object value = base.GetPropertyValue(propertyName, ref found); 
            if (found)
            {
                return value; 
            }
            
            // Returning a collection property creates it if it was still null.
            if (propertyName == "CommConnectors")
            {
                found = true;
                return CommConnectors;
            }

            if (propertyName == "FrameTriggerings")
            {
                found = true;
                return FrameTriggerings;
            }

            if (propertyName == "ISignalTriggerings")
            {
                found = true;
                return ISignalTriggerings;
            }

            if (propertyName == "ManagedPhysicalChannelRefs")
            {
                found = true;
                return ManagedPhysicalChannelRefs;
            }

            if (propertyName == "PduTriggerings")
            {
                found = true;
                return PduTriggerings;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                // VariationPoint may be returned as null with found still true.
                return VariationPoint;
            }



            // Unknown names leave found false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a property by name and returns true when the name was handled here or in the base
        /// class, false otherwise.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {             
            // Base properties are tried first, so the branches below only see names the base class
            // did not take.
            if (base.SetPropertyValue(propertyName, value)) 
            { 
                return true; 
            }

            if (propertyName == "CommConnectors")
            {
                // Collection properties are replaced, not merged: the collection is cleared, then
                // each item of the supplied sequence is added in order.
                CommConnectors.Clear();
                // The value must be a sequence of the matching element interface; otherwise the
                // as-cast gives null and the foreach throws NullReferenceException, after the
                // collection has already been cleared.
                foreach (ICommunicationConnectorRefConditional item in (value as IEnumerable<ICommunicationConnectorRefConditional>)) 
                {
                    CommConnectors.Add(item); 
                } 
                return true;
            }

            if (propertyName == "FrameTriggerings")
            {
                FrameTriggerings.Clear();
                foreach (IPhysicalChannel_FrameTriggering item in (value as IEnumerable<IPhysicalChannel_FrameTriggering>)) 
                {
                    FrameTriggerings.Add(item); 
                } 
                return true;
            }

            if (propertyName == "ISignalTriggerings")
            {
                ISignalTriggerings.Clear();
                foreach (IISignalTriggering item in (value as IEnumerable<IISignalTriggering>)) 
                {
                    ISignalTriggerings.Add(item); 
                } 
                return true;
            }

            if (propertyName == "ManagedPhysicalChannelRefs")
            {
                ManagedPhysicalChannelRefs.Clear();
                foreach (IPhysicalChannelObjectRef item in (value as IEnumerable<IPhysicalChannelObjectRef>)) 
                {
                    ManagedPhysicalChannelRefs.Add(item); 
                } 
                return true;
            }

            if (propertyName == "PduTriggerings")
            {
                PduTriggerings.Clear();
                foreach (IPduTriggering item in (value as IEnumerable<IPduTriggering>)) 
                {
                    PduTriggerings.Add(item); 
                } 
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the as-cast and clears the
                // variation point, while the method still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Detaches one child, or every child when the argument is null, and marks a detached
        /// object as deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
        {
            if (objectToBeDeleted != null) 
            { 
                // The object being removed first clears all of its own children, then is flagged
                // so later visitor walks skip it.
                objectToBeDeleted.DeleteChild(null); 
                objectToBeDeleted.IsDeleted = true;             
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            { 
                // For a non-null argument the branch runs only when the object is in the
                // collection; with null this clears the whole collection.
                ShortNameFragments.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            { 
                // Single-valued children are matched by reference and detached by setting the
                // property to null.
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
            // The as-cast yields null for an object of another type, so Contains only matches
            // objects of the collection's element type.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            { 
                Annotations.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional))
            { 
                // With a null argument every own collection is cleared as well, reading each
                // property and so creating it if needed.
                CommConnectors.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || FrameTriggerings.Contains(objectToBeDeleted as IPhysicalChannel_FrameTriggering))
            { 
                FrameTriggerings.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || ISignalTriggerings.Contains(objectToBeDeleted as IISignalTriggering))
            { 
                ISignalTriggerings.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || PduTriggerings.Contains(objectToBeDeleted as IPduTriggering))
            { 
                PduTriggerings.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || ManagedPhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef))
            { 
                ManagedPhysicalChannelRefs.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            { 
                // The variation point is the last branch, and it returns unconditionally, which
                // ends the null-argument pass.
                VariationPoint = null; 
                return; 
            }

            // Reached only for a non-null object that none of the branches above holds.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion IAutosarObject Members
                
        #region IXmlFormat Members

        /// <summary>
        /// Writes the child elements after the base class's elements in a fixed order that
        /// ReadElementsFromXml expects; empty collections and a null variation point are left out
        /// entirely.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) 
        { 

            base.WriteElementsAsXml(xmlWriter);

            if (CommConnectors.Count > 0) 
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl); 
                // The foreach variable is typed as the concrete class, so each item is cast and
                // any other implementation of the interface throws InvalidCastException.
                foreach (CommunicationConnectorRefConditional item in (IEnumerable<ICommunicationConnectorRefConditional>)CommConnectors) 
                {
                    xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter); 
                    xmlWriter.WriteEndElement();
                } 
                xmlWriter.WriteEndElement(); 
            }

            if (FrameTriggerings.Count > 0) 
            {
                xmlWriter.WriteStartElement("FRAME-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl); 
                // Each frame triggering gets a wrapper element named after its protocol type.
                foreach (IPhysicalChannel_FrameTriggering item in FrameTriggerings) 
                {
                    // Each while loop ends in break, so it acts as a single type test; an item
                    // matching none of the four types writes nothing.
                    while (item is ICanFrameTriggering)
                    {
                        ICanFrameTriggering _item = (ICanFrameTriggering)item;
			            xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
			            _item.WriteAsXml(xmlWriter); 
			            xmlWriter.WriteEndElement();
                        break;
                    }
                    
                    while (item is IEthernetFrameTriggering)
                    {
                        IEthernetFrameTriggering _item = (IEthernetFrameTriggering)item;
			            xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
			            _item.WriteAsXml(xmlWriter); 
			            xmlWriter.WriteEndElement();
                        break;
                    }
                    
                    while (item is IFlexrayFrameTriggering)
                    {
                        IFlexrayFrameTriggering _item = (IFlexrayFrameTriggering)item;
			            xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
			            _item.WriteAsXml(xmlWriter); 
			            xmlWriter.WriteEndElement();
                        break;
                    }

                    while (item is ILinFrameTriggering)
                    {
                        ILinFrameTriggering _item = (ILinFrameTriggering)item;
			            xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
			            _item.WriteAsXml(xmlWriter); 
			            xmlWriter.WriteEndElement();
                        break;
                    }
                } 
                xmlWriter.WriteEndElement(); 
            }

            if (ISignalTriggerings.Count > 0) 
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl); 
                foreach (ISignalTriggering item in (IEnumerable<IISignalTriggering>)ISignalTriggerings) 
                {
                    xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter); 
                    xmlWriter.WriteEndElement();
                } 
                xmlWriter.WriteEndElement(); 
            }

            if (ManagedPhysicalChannelRefs.Count > 0) 
            {
                xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl); 
                foreach (IPhysicalChannelObjectRef item in (IEnumerable<IPhysicalChannelObjectRef>)ManagedPhysicalChannelRefs) 
                {
                    xmlWriter.WriteStartElement("MANAGED-PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter); 
                    xmlWriter.WriteEndElement();
                } 
                xmlWriter.WriteEndElement(); 
            }

            if (PduTriggerings.Count > 0) 
            {
                xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl); 
                // As with the connectors, each item is cast to the concrete PduTriggering class by
                // the foreach.
                foreach (PduTriggering item in (IEnumerable<IPduTriggering>)PduTriggerings) 
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter); 
                    xmlWriter.WriteEndElement();
                } 
                xmlWriter.WriteEndElement(); 
            }

            if (VariationPoint != null)
            {
                // The variation point is written last, inside a VARIATION-POINT wrapper, only when
                // one is set.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl); 
                VariationPoint.WriteAsXml(xmlWriter); 
                xmlWriter.WriteEndElement(); 
            }
        }

        /// <summary>
        /// Reads the child sections in the same order WriteElementsAsXml writes them; each section
        /// is optional and is consumed only if the reader is positioned on its start element.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) 
        { 
            // The base class reads the inherited elements first and leaves the reader on the next
            // node for the checks below.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
            {
                // An empty section has no content to read, so only the final Read below runs to
                // step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper's start tag to its first child.
                    xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
						{
							// A new connector is added to the collection before its content is
							// read, so the item is attached even if reading it fails.
							CommConnectors.AddNew().ReadFromXml(xmlReader); 
							// Steps past the child element just read, to the next child or to the
							// wrapper's end tag.
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMM-CONNECTORS")
						{
							break;
						} 
						else
						{
							// Any other node inside the wrapper is passed to the shared handler
							// together with this channel and the wrapper name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONNECTORS");
						}
					}
				} 
				// Steps past the wrapper's end tag, or past the empty element, so the next section
				// check starts on a fresh node.
				xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
					while (true)
					{
						// The child element name decides which kind of frame triggering is
						// created, mirroring the names used when writing.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
						{
							FrameTriggerings.AddNewCanFrameTriggering().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
						{
							FrameTriggerings.AddNewEthernetFrameTriggering().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
						{
							FrameTriggerings.AddNewFlexrayFrameTriggering().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
						{
							FrameTriggerings.AddNewLinFrameTriggering().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FRAME-TRIGGERINGS")
						{
							break;
						} 
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-TRIGGERINGS");
						}
					}
				} 
				xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING")
						{
							ISignalTriggerings.AddNew().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS")
						{
							break;
						} 
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TRIGGERINGS");
						}
					}
				} 
				xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REF")
						{
							ManagedPhysicalChannelRefs.AddNew().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MANAGED-PHYSICAL-CHANNEL-REFS")
						{
							break;
						} 
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MANAGED-PHYSICAL-CHANNEL-REFS");
						}
					}
				} 
				xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING")
						{
							PduTriggerings.AddNew().ReadFromXml(xmlReader); 
							xmlReader.Read();
						} 
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TRIGGERINGS")
						{
							break;
						} 
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
						}
					}
				} 
				xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to the property; assigning
                // its result again leaves the same object in place.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader); 
                // Steps past the variation point element, leaving the reader on whatever follows
                // the channel's content.
                xmlReader.Read(); 
            }
        } 
        #endregion IXmlFormat Members
    }
}
