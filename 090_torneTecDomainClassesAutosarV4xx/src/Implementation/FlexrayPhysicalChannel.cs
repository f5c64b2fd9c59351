/*
 * Represents a FlexRay physical channel in an AUTOSAR object tree: five child collections, an
 * optional variation point and an optional channel-name enum, wired into the generic lookup,
 * visiting, property-access, deletion and XML machinery inherited from AutosarIdentifiableObject.
 * The collections are created on first access, so every method here works on a non-null, possibly
 * empty collection, and merely reading one allocates it. Each override hands inherited members to
 * the base class first and then handles this class's own properties in a fixed order.
 * WriteElementsAsXml and ReadElementsFromXml share one element order: the reader tests each
 * element once, in sequence, so input must list them in the order the writer produces.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of the AUTOSAR metamodel class FlexrayPhysicalChannel.
    /// </summary>
    public class FlexrayPhysicalChannel : AutosarIdentifiableObject, IFlexrayPhysicalChannel
    {
        #region Members

        /// <summary>
        /// The five collection fields stay null until the matching property getter first runs;
        /// inside this class they are read only through those getters, never directly.
        /// </summary>
        private ICommunicationConnectorRefConditionalCollection _commConnectors;
        private IPhysicalChannel_FrameTriggeringsCollection _frameTriggerings;
        private IISignalTriggeringCollection _iSignalTriggerings;
        private IPhysicalChannelObjectRefCollection _managedPhysicalChannelRefs;
        private IPduTriggeringCollection _pduTriggerings;
        /// <summary>
        /// Assigned only through the VariationPoint setter, which also sets the new value's
        /// ParentElement; null means no variation point is present.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Holds the last assigned channel name, meaningful only while _hasChannelName is true,
        /// because an enum value cannot be null to mark the unset state.
        /// </summary>
        private FlexrayChannelName _channelName;
        /// <summary>
        /// Cleared through the HasChannelName setter or by SetPropertyValue with null; clearing
        /// leaves the stored enum value untouched.
        /// </summary>
        private bool _hasChannelName;

        /// <summary>
        /// Static, so all instances share one descriptor, built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Construction / Initialization

        /// <summary>
        /// Case constructor. Used by Repository.CreateInstanceOf and Repository.Factory.
        /// </summary>
        public FlexrayPhysicalChannel()
        {
        }

        /// <summary>
        /// /// Constructor. This constructor should not be used by an API client.
        /// First create the object and than append it to it's parent.
        /// </summary>
        /// <param name="parent">Parent object of this instance.</param>
        public FlexrayPhysicalChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor to create a named instance of this class.
        /// </summary>
        /// <param name="shortName">Value for ShortName property.</param>
        public FlexrayPhysicalChannel(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// IAUTOSAR2.xUML: 'Communication connectors within a cluster ("topology").'
        /// </summary>
        public ICommunicationConnectorRefConditionalCollection CommConnectors
        {
            get
            {
                // Created on first read so callers never receive null; even a Count check from
                // AcceptVisitor or WriteElementsAsXml allocates an empty collection here.
                if (_commConnectors == null)
                {
                    _commConnectors = new CommunicationConnectorRefConditionalCollection(this);
                }
                return _commConnectors;
            }
        }

        /// <summary>
        /// IAUTOSAR2.xUML: 'Triggering of a frame.'
        /// </summary>
        public IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings
        {
            get
            {
                // Same lazy pattern as CommConnectors: the collection is constructed with this
                // channel as its argument on first access and reused afterwards.
                if (_frameTriggerings == null)
                {
                    _frameTriggerings = new PhysicalChannel_FrameTriggeringsCollection(this);
                }
                return _frameTriggerings;
            }
        }

        /// <summary>
        /// IAUTOSAR2.xUML: 'Triggering of an I-SIGNAL.'
        /// </summary>
        public IISignalTriggeringCollection ISignalTriggerings
        {
            get
            {
                if (_iSignalTriggerings == null)
                {
                    _iSignalTriggerings = new ISignalTriggeringCollection(this);
                }
                return _iSignalTriggerings;
            }
        }

        /// <summary>
        /// IAUTOSAR2.xUML: 'Collections of references to other physical channels which are managed by this physical channel. The typical example are redundancy operating modes where e.g. a 'Primary-Physical-Channel' (managing channel) is containing references to the managed physical channels.'
        /// </summary>
        public IPhysicalChannelObjectRefCollection ManagedPhysicalChannelRefs
        {
            get
            {
                if (_managedPhysicalChannelRefs == null)
                {
                    _managedPhysicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
                }
                return _managedPhysicalChannelRefs;
            }
        }

        /// <summary>
        /// IAUTOSAR2.xUML: 'Triggering of a PDU.'
        /// </summary>
        public IPduTriggeringCollection PduTriggerings
        {
            get
            {
                if (_pduTriggerings == null)
                {
                    _pduTriggerings = new PduTriggeringCollection(this);
                }
                return _pduTriggerings;
            }
        }

        /// <summary>
        /// IAUTOSAR2.xUML: 'Default variation point to a PhysicalChannel. Contains default values for attributes of this PhysicalChannel.'
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;

                // Assigning null just clears the field; the previously held variation point keeps
                // whatever ParentElement it had.
                if (value != null)
                {
                    // Reparenting links the new child back to this channel, so a variation point
                    // created elsewhere and assigned here is tied to this object.
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// IAUTOSAR2.xUML: 'The channel name is used as enumeration value. For FIBEX reasons, channel names other than A and B shall also be stored in ADMIN-DATA.'
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown when property is not set.</exception>
        public FlexrayChannelName ChannelName
        {
            get
            {
                // Testing the flag instead of the field means a value left behind after
                // HasChannelName was set to false is never returned.
                if (!HasChannelName)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayPhysicalChannel.ChannelName' failed. A value must be assigned first.");
                }
                return _channelName;
            }
            set
            {
                _channelName = value;
                // Any assignment, including the enum's default value, marks the property present;
                // only HasChannelName = false or SetPropertyValue with null makes it absent again.
                HasChannelName = true;
            }
        }
        /// <summary>
        /// Specifies whether the property <see cref="ChannelName"/> has been assigned a value.
        /// </summary>
        public bool HasChannelName
        {
            get { return _hasChannelName; }
            // Setting false hides the value from the getter, GetPropertyValue and the XML writer;
            // setting true without any prior assignment exposes whatever _channelName holds, which
            // is the enum default if nothing was ever assigned.
            set { _hasChannelName = value; }
        }

        /// <summary>
        /// Returns a child of this object with the given ShortName.<br/>
        /// </summary>
        /// <param name="shortName">Short name of the child or null.</param>
        /// <returns>If an object with the given name is not found, null is returned.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search order is FrameTriggerings, ISignalTriggerings, PduTriggerings, then the
                // inherited Desc, AdminData, Introduction and Annotations, then CommConnectors and
                // VariationPoint; the first non-null hit wins, so if a frame triggering and a PDU
                // triggering share a short name, the frame triggering is returned.
                IAutosarReferrableObject child;

                // Reading the collection property here allocates it if it was still null, so a
                // lookup can create empty collections as a side effect.
                child = FrameTriggerings[shortName];
                if (child != null)
                {
                    return child;
                }

                child = ISignalTriggerings[shortName];
                if (child != null)
                {
                    return child;
                }

                child = PduTriggerings[shortName];
                if (child != null)
                {
                    return child;
                }

                // The single-valued inherited children may be null, so each is tested before it is
                // searched; the collections come from getters and are indexed directly.
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                child = CommConnectors[shortName];
                if (child != null)
                {
                    return child;
                }

                // The variation point is optional and is searched last, after the connectors.
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Reached only when none of the searched children or collections matched the name.
                return null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of <see cref="VariationPoint"/> and assigns it to the property.
        /// </summary>
        /// <returns>Instance of VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter reparents the new object, and the
            // result is read back through the property so the caller gets exactly what was stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor. To be used for visitor pattern.
        /// Calls visitor.Visit(this) and passes the visitor on to the children.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">Navigation info from parent to this.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, so the visitor never sees
            // children of a deleted channel.
            if (IsDeleted)
                return;

            // Pre-order: this object is visited before its children and before the depth counter
            // rises, so the visitor sees it at its parent's level.
            visitor.Visit(this, role);

            // Children are visited only while CurrentLevel is at most MaxLevel after this
            // increment; for example with MaxLevel 2 and entry level 1, the level becomes 2 and
            // children are visited, and their own increment to 3 stops the grandchildren, while
            // entry level 2 would visit this object alone.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped so the visitor is never handed an empty container;
                // the role string names the property through which the child was reached.
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // Own children follow the inherited ones in a fixed order: CommConnectors,
            // FrameTriggerings, ISignalTriggerings, ManagedPhysicalChannelRefs, PduTriggerings,
            // VariationPoint; the Count calls go through the lazy getters and allocate empty
            // collections.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (CommConnectors.Count > 0)
                    CommConnectors.AcceptVisitor(visitor, "CommConnectors");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (FrameTriggerings.Count > 0)
                    FrameTriggerings.AcceptVisitor(visitor, "FrameTriggerings");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ISignalTriggerings.Count > 0)
                    ISignalTriggerings.AcceptVisitor(visitor, "ISignalTriggerings");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ManagedPhysicalChannelRefs.Count > 0)
                    ManagedPhysicalChannelRefs.AcceptVisitor(visitor, "ManagedPhysicalChannelRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PduTriggerings.Count > 0)
                    PduTriggerings.AcceptVisitor(visitor, "PduTriggerings");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Undoes the increment so the parent's next children are checked at the parent's
            // depth; skipping this would shrink the reachable depth for every later sibling.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Static meta-information on this class. This is the central
        /// data source for all kinds of information on this AUTOSAR type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field; every later call returns the same
                // instance.
                if (_typeDescriptor == null)
                {
                    // Fully qualified because inside this class the simple name TypeDescriptor
                    // refers to this static property, not to the descriptor class.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FlexrayPhysicalChannel));
                    _typeDescriptor.XsdName = "FLEXRAY-PHYSICAL-CHANNEL";
                    _typeDescriptor.QualifiedName = "FlexrayPhysicalChannel";
                    _typeDescriptor.Description = "FlexRay specific attributes to the physicalChannel";
                    // Chaining to the base class descriptor lets inherited metadata be reached
                    // from this one.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists each interface this class realizes, from the most specific one upward
                    // to the general object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers rather than built
                    // here; their names are the same strings that GetPropertyValue and
                    // SetPropertyValue match, so a rename must change all three places together.
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["CommConnectors"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["FrameTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ManagedPhysicalChannelRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayPhysicalChannelHelper.TypeDescriptor.PropertyDescriptors["ChannelName"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this object.
        /// </summary>
        /// <returns>The object's type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so a caller holding a base-typed reference still gets
            // this class's metadata.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value for a property given by its name.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param>
        /// <param name="found">Will be returned true if the property was found.</param>
        /// <returns>Value of the property or null if not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base first: inherited property names are resolved there and never reach the checks
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Collections are returned as the live objects, so changes made through the returned
            // value change this channel.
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
                return VariationPoint;
            }
            // found is true even when no value is set, so a null result here means a known
            // property without a value, unlike the final branch where found is false for an
            // unknown name.
            if (propertyName == "ChannelName")
            {
                found = true;
                if (HasChannelName)
                {
                    return ChannelName;
                }
                return null;
            }

            // Unknown name: found is false and the result is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property given by its name.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>True if the value was set, false if the name was not valid.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled by the base class; only names it rejects fall
            // through to this class's own properties.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // Collection properties are replaced, not merged: the collection is emptied and then
            // every element of value is added in enumeration order, so value must be an
            // IEnumerable of the matching element type.
            if (propertyName == "CommConnectors")
            {
                CommConnectors.Clear();
                var enu = (value as IEnumerable<ICommunicationConnectorRefConditional>).GetEnumerator();
                while (enu.MoveNext())
                {
                    var item = enu.Current;
                    CommConnectors.Add(item);
                }
                return true;
            }
            if (propertyName == "FrameTriggerings")
            {
                FrameTriggerings.Clear();
                var enu = (value as IEnumerable<IPhysicalChannel_FrameTriggering>).GetEnumerator();
                while (enu.MoveNext())
                {
                    var item = enu.Current;
                    FrameTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "ISignalTriggerings")
            {
                ISignalTriggerings.Clear();
                var enu = (value as IEnumerable<IISignalTriggering>).GetEnumerator();
                while (enu.MoveNext())
                {
                    var item = enu.Current;
                    ISignalTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "ManagedPhysicalChannelRefs")
            {
                ManagedPhysicalChannelRefs.Clear();
                var enu = (value as IEnumerable<IPhysicalChannelObjectRef>).GetEnumerator();
                while (enu.MoveNext())
                {
                    var item = enu.Current;
                    ManagedPhysicalChannelRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "PduTriggerings")
            {
                PduTriggerings.Clear();
                var enu = (value as IEnumerable<IPduTriggering>).GetEnumerator();
                while (enu.MoveNext())
                {
                    var item = enu.Current;
                    PduTriggerings.Add(item);
                }
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // Null removes the variation point; a non-null value is reparented to this channel
                // by the property setter.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ChannelName")
            {
                // Null only clears the flag; any other value must be a boxed FlexrayChannelName,
                // and the ChannelName setter also marks the property as present.
                if (value == null)
                {
                    HasChannelName = false;
                }
                else
                {
                    ChannelName = (FlexrayChannelName)value;
                }
                return true;
            }

            // False tells the caller that neither this class nor its bases know the property name.
            return false;
        }

        /// <summary>
        /// Removes the given IAutosarObject from the ObjectModel (deletes it).
        ///
        /// Can be used to remove colloection entries or to
        /// reset non-collection children (settes it to null).
        ///
        /// The object will be deleted, if it can be found
        /// with EXACT this object reference.
        /// </summary>
        /// <param name="objectToBeDeleted">Source object. May be null.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is detached, the target's own subtree is deleted through DeleteChild(null)
            // and the target is flagged deleted, which also makes AcceptVisitor skip it from now
            // on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a non-null argument the first place that holds the object removes it and
                // returns, so an object is removed from one place at most.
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
            if (objectToBeDeleted == null || CommConnectors.Contains(objectToBeDeleted as ICommunicationConnectorRefConditional))
            {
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
            // VariationPoint is the last candidate: with a null argument it is cleared and the
            // method ends, and a non-null object that matched nothing earlier must match here.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Reached only when a non-null object was not found in any collection or
                // single-valued property of this channel.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the object data to an XML file.
        /// </summary>
        /// <param name="xmlWriter">XML format writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so this class's elements follow them in the
            // order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection writes no wrapper element at all; the reader treats a missing
            // wrapper the same as an empty one.
            if (CommConnectors.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (CommunicationConnectorRefConditional item in CommConnectors)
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

                // FrameTriggerings mixes four subtypes, each written under its own element name,
                // while one enumerator walks the collection so document order is kept.
                var enumChildren = FrameTriggerings.GetEnumerator();
                bool hasNext = enumChildren.MoveNext();
                while (hasNext)
                {
                    // Each pass writes consecutive runs in CAN, Ethernet, FlexRay, LIN order, and
                    // the outer loop repeats only if the last MoveNext succeeded; for CAN, LIN,
                    // CAN the first pass writes CAN then LIN, and a second pass writes the final
                    // CAN.
                    hasNext = false;
                    while (enumChildren.Current is ICanFrameTriggering canFrameTriggering)
                    {
                        xmlWriter.WriteStartElement("CAN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        canFrameTriggering.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumChildren.MoveNext();
                    }
                    while (enumChildren.Current is IEthernetFrameTriggering ethernetFrameTriggering)
                    {
                        xmlWriter.WriteStartElement("ETHERNET-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        ethernetFrameTriggering.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumChildren.MoveNext();
                    }
                    while (enumChildren.Current is IFlexrayFrameTriggering flexrayFrameTriggering)
                    {
                        xmlWriter.WriteStartElement("FLEXRAY-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        flexrayFrameTriggering.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumChildren.MoveNext();
                    }
                    while (enumChildren.Current is ILinFrameTriggering linFrameTriggering)
                    {
                        xmlWriter.WriteStartElement("LIN-FRAME-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                        linFrameTriggering.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumChildren.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Same wrapper-plus-item pattern as CommConnectors, with one I-SIGNAL-TRIGGERING
            // element per item.
            if (ISignalTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);

                foreach (ISignalTriggering item in ISignalTriggerings)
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

                // Each reference is written as its own MANAGED-PHYSICAL-CHANNEL-REF element inside
                // the wrapper.
                foreach (IPhysicalChannelObjectRef item in ManagedPhysicalChannelRefs)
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

                foreach (PduTriggering item in PduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The variation point is optional and is written only when set.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written only while the flag is set, so a value hidden by HasChannelName = false does
            // not appear in the output.
            if (HasChannelName)
            {
                xmlWriter.WriteStartElement("CHANNEL-NAME", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML value uses hyphens, so a member
                // named A_B is written as A-B; ReadElementsFromXml applies the reverse
                // replacement.
                xmlWriter.WriteString(ChannelName.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads out the object data of an XmlReader.
        /// </summary>
        /// <param name="xmlReader">XML format reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first; each block below is then tried
            // exactly once, in writing order, so an element of this class placed out of that order
            // is not read by these blocks.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONNECTORS")
            {
                // A self-closing wrapper has no end tag, so the inner loop is skipped and the
                // single Read after it moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
                        {
                            // AddNew appends a fresh item that reads its own element; the Read
                            // afterwards moves the reader on to the next node inside the wrapper.
                            CommConnectors.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMM-CONNECTORS")
                        {
                            break;
                        }
                        else
                        {
                            // The loop ends only on the wrapper's end tag, so it depends on this
                            // handler moving the reader forward past any node it does not expect.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONNECTORS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing element, so the next
                // block starts at the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // The element name chooses which frame-triggering subtype is created and
                        // appended before it reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewCanFrameTriggering(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewEthernetFrameTriggering(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewFlexrayFrameTriggering(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-FRAME-TRIGGERING")
                        {
                            FrameTriggerings.AddNewLinFrameTriggering(null).ReadFromXml(xmlReader);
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
                            // Same loop shape as COMM-CONNECTORS, creating one I-signal triggering
                            // per I-SIGNAL-TRIGGERING element.
                            ISignalTriggerings.AddNew(null).ReadFromXml(xmlReader);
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
                            // One reference object is appended per MANAGED-PHYSICAL-CHANNEL-REF
                            // element.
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
                            // One PDU triggering is appended per PDU-TRIGGERING element.
                            PduTriggerings.AddNew(null).ReadFromXml(xmlReader);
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
                // CreateVariationPoint already stores a new variation point in the property,
                // replacing any existing one, before it reads its content from the element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHANNEL-NAME")
            {
                // An empty CHANNEL-NAME element leaves the property as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Confirms the reader is positioned on text before its content is read as a
                    // string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHANNEL-NAME");
                    // Hyphens go back to underscores to match the enum member names; if parsing
                    // fails, ChannelName keeps its previous state, and on success the setter marks
                    // it present.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out FlexrayChannelName value, this, "ChannelName"))
                    {
                        ChannelName = value;
                    }
                }
                // Moves past the CHANNEL-NAME element so the reader ends after the last element
                // this class reads.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
