/*
 * Holds one mapping between a source and a target bus mirror channel, together with an optional
 * variation point, three reference collections and two optional scalar values, and gives it
 * generic model access and XML round-tripping. Child objects assigned through setters get this
 * object as their ParentElement. The three collections are created lazily, so reading them never
 * yields null. The shortName lookup, visitor traversal, named property access, deletion, XML
 * writing and XML reading each walk the same members in the same fixed order. XML reading is
 * order-dependent: after the base class reads its elements, each element of this type is checked
 * once, in the order the writer emits them. A type descriptor is built on first use, stored in a
 * static field and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Mapping element whose own state sits in the fields below; identity, names, descriptions and
    /// annotations come from AutosarIdentifiableObject.
    /// </summary>
    public class BusMirrorChannelMappingUserDefined : AutosarIdentifiableObject, IBusMirrorChannelMappingUserDefined, IBusMirrorChannelMapping, IFibexElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Optional child; the VariationPoint setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Null until EcuInstances is first read; the getter then creates an empty collection owned
        /// by this object.
        /// </summary>
        private IEcuInstanceRefConditionalCollection _ecuInstances;
        private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;
        /// <summary>
        /// Meaningful only while _hasMirroringProtocol is true; otherwise it may hold the enum's
        /// zero value or a value that was hidden by clearing the flag.
        /// </summary>
        private MirroringProtocolEnum _mirroringProtocol;
        /// <summary>
        /// Presence flag for the optional MirroringProtocol; the getter throws while it is false.
        /// </summary>
        private bool _hasMirroringProtocol;
        private IBusMirrorChannel _sourceChannel;
        private IBusMirrorChannel _targetChannel;
        private IPduTriggeringRefConditionalCollection _targetPduTriggerings;
        /// <summary>
        /// Meaningful only while _hasTransmissionDeadline is true.
        /// </summary>
        private Double _transmissionDeadline;
        private bool _hasTransmissionDeadline;
        /// <summary>
        /// One descriptor shared by every instance, built on the first TypeDescriptor access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Leaves every field null or false; the collections appear on first access.
        /// </summary>
        public BusMirrorChannelMappingUserDefined() { }

        /// <summary>
        /// Passes the owning object to the base class.
        /// </summary>
        public BusMirrorChannelMappingUserDefined(IAutosarObjectBase parent) : base(parent) { }
        /// <summary>
        /// Passes the short name to the base class.
        /// </summary>
        public BusMirrorChannelMappingUserDefined(string shortName) : base(shortName) { }

        #region Properties

        /// <summary>
        /// Setting a non-null value makes this object its ParentElement; setting null only clears
        /// the field and leaves the former child untouched.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Lazy getter, so callers can use Count or Add at once; the side effect is that any read,
        /// including the indexer, visitor and XML writer, creates an empty collection.
        /// </summary>
        public IEcuInstanceRefConditionalCollection EcuInstances
        {
            get
            {
                if (_ecuInstances == null)
                {
                    _ecuInstances = new EcuInstanceRefConditionalCollection(this);
                }
                return _ecuInstances;
            }
        }

        /// <summary>
        /// Same lazy pattern as EcuInstances.
        /// </summary>
        public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
        {
            get
            {
                if (_globalTimeDomains == null)
                {
                    _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
                }
                return _globalTimeDomains;
            }
        }

        /// <summary>
        /// Optional scalar. Reading it before any value is assigned throws
        /// AutosarPropertyValueNotSetException, and assigning any value sets the presence flag.
        /// Example: on a new object the getter throws; after MirroringProtocol = x it returns x and
        /// HasMirroringProtocol is true.
        /// </summary>
        public MirroringProtocolEnum MirroringProtocol
        {
            get
            {
                if (!HasMirroringProtocol)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BusMirrorChannelMappingUserDefined.MirroringProtocol' failed. A value must be assigned first.");
                }
                return _mirroringProtocol;
            }
            set
            {
                _mirroringProtocol = value;
                this.HasMirroringProtocol = true;
            }
        }

        /// <summary>
        /// Setting false hides the value without clearing it, so the XML writer then skips the
        /// element. Setting true without a prior assignment exposes whatever value the field holds,
        /// which is the enum's zero value on a new object.
        /// </summary>
        public bool HasMirroringProtocol
        {
            get => _hasMirroringProtocol;
            set => _hasMirroringProtocol = value;
        }


        /// <summary>
        /// Like VariationPoint, a non-null channel gets this object as its ParentElement.
        /// </summary>
        public IBusMirrorChannel SourceChannel
        {
            get { return _sourceChannel; }
            set
            {
                _sourceChannel = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Same parent handling as SourceChannel.
        /// </summary>
        public IBusMirrorChannel TargetChannel
        {
            get { return _targetChannel; }
            set
            {
                _targetChannel = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Same lazy pattern as EcuInstances.
        /// </summary>
        public IPduTriggeringRefConditionalCollection TargetPduTriggerings
        {
            get
            {
                if (_targetPduTriggerings == null)
                {
                    _targetPduTriggerings = new PduTriggeringRefConditionalCollection(this);
                }
                return _targetPduTriggerings;
            }
        }

        /// <summary>
        /// Same optional pattern as MirroringProtocol. For example, reading it on a new object
        /// throws; after assigning 0.5 it returns 0.5.
        /// </summary>
        public Double TransmissionDeadline
        {
            get
            {
                if (!HasTransmissionDeadline)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BusMirrorChannelMappingUserDefined.TransmissionDeadline' failed. A value must be assigned first.");
                }
                return _transmissionDeadline;
            }
            set
            {
                _transmissionDeadline = value;
                this.HasTransmissionDeadline = true;
            }
        }

        /// <summary>
        /// Cleared by SetPropertyValue when it receives null; the stored double is kept.
        /// </summary>
        public bool HasTransmissionDeadline
        {
            get => _hasTransmissionDeadline;
            set => _hasTransmissionDeadline = value;
        }

        #endregion

        #region Element

        /// <summary>
        /// Finds a referrable descendant by short name. It asks the inherited members first, then
        /// this type's members, in a fixed order and returns the first non-null hit. If two members
        /// both contain the name, the earlier one in this order wins; if none do, the result is
        /// null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;


                /* Properties */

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

                // Annotations is queried without a null check, unlike the single-valued members
                // above.
                result = Annotations[shortName];
                if (result != null) return result;

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null) return result;
                }

                // No null check is needed because the lazy getter creates an empty collection,
                // which is then kept.
                result = EcuInstances[shortName];
                if (result != null) return result;

                result = GlobalTimeDomains[shortName];
                if (result != null) return result;

                // Single-valued children are skipped when unset; the channel's own indexer
                // searches inside it.
                if (SourceChannel != null)
                {
                    result = SourceChannel[shortName];
                    if (result != null) return result;
                }

                if (TargetChannel != null)
                {
                    result = TargetChannel[shortName];
                    if (result != null) return result;
                }

                result = TargetPduTriggerings[shortName];
                if (result != null) return result;


                // Reached only when no member contains the short name.
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory instance. Because the setter
        /// runs, the new instance has this object as its parent. It returns the instance now
        /// stored.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Replaces any existing source channel with a new factory-made channel parented to this
        /// object; the XML reader relies on this.
        /// </summary>
        public IBusMirrorChannel CreateSourceChannel()
        {
            SourceChannel = V4xxMain.Factory.CreateBusMirrorChannel();
            return SourceChannel;
        }

        /// <summary>
        /// Same as CreateSourceChannel for the target side.
        /// </summary>
        public IBusMirrorChannel CreateTargetChannel()
        {
            TargetChannel = V4xxMain.Factory.CreateBusMirrorChannel();
            return TargetChannel;
        }

        #endregion

        /// <summary>
        /// Deleted objects are skipped along with their whole subtree. Otherwise the visitor sees
        /// this object, and then each present child one level deeper, under a role name equal to
        /// the property name. For example, if CurrentLevel starts at 0 and MaxLevel is 0, the
        /// increment makes it 1, every child test fails, and only this object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);

            // Children are visited at the raised level; the decrement at the end restores it for
            // the caller's next sibling.
            visitor.CurrentLevel++;
            #region Properties
            // Empty collections and null members are not visited, so the visitor never receives a
            // role with nothing behind it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Reading Count here goes through the lazy getter and can create an empty collection.
            if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstances.Count > 0)
            {
                ((IAutosarObjectBase) EcuInstances).AcceptVisitor(visitor, "EcuInstances");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && GlobalTimeDomains.Count > 0)
            {
                ((IAutosarObjectBase) GlobalTimeDomains).AcceptVisitor(visitor, "GlobalTimeDomains");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && SourceChannel != null)
            {
                ((IAutosarObjectBase) SourceChannel).AcceptVisitor(visitor, "SourceChannel");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetChannel != null)
            {
                ((IAutosarObjectBase) TargetChannel).AcceptVisitor(visitor, "TargetChannel");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetPduTriggerings.Count > 0)
            {
                ((IAutosarObjectBase) TargetPduTriggerings).AcceptVisitor(visitor, "TargetPduTriggerings");
            }

            #endregion
            // Undoes the increment above so that the depth is balanced on return.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Builds metadata on first access and caches it: the XML element name, qualified name,
        /// description, recommended package, base descriptor, realized interfaces and property
        /// descriptors. Later calls return the cached object unchanged.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BusMirrorChannelMappingUserDefined));

                    // Upper-case hyphenated form of the type name, the same convention the XML
                    // element names below follow.
                    _typeDescriptor.XsdName =
                        "BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED";
                    _typeDescriptor.QualifiedName =
                        "BusMirrorChannelMappingUserDefined";
                    _typeDescriptor.Description =
                        "This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and a UserDefined targetChannel.";
                    _typeDescriptor.RecommendedPackage =
                        "BusMirrorChannelMappings";
                    // Links to the base type's descriptor so that the inherited properties are
                    // described there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor =
                        AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces are listed in the same order as the class declaration's
                    // interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingUserDefinedHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are not created here. They are fetched by name from the
                    // interface helpers' descriptors, so each key must exist in those
                    // dictionaries. VariationPoint comes from IHasVariationPointHelper and the
                    // rest from IBusMirrorChannelMappingHelper.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["EcuInstances"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["MirroringProtocol"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["SourceChannel"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetChannel"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetPduTriggerings"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TransmissionDeadline"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, so a call on any instance yields the
        /// same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region PropertyHandling

        /// <summary>
        /// Name-based read used by generic model code. The base class is asked first, and only
        /// names it does not know are matched here. found reports whether the name was recognised,
        /// independent of whether a value is set.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);

            if(found) return result;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
                  if (propertyName == "EcuInstances")
            {
                found = true;
                return EcuInstances;
            }
                  if (propertyName == "GlobalTimeDomains")
            {
                found = true;
                return GlobalTimeDomains;
            }
                  if (propertyName == "MirroringProtocol")
            {
                found = true;
                // Optional scalars return null when unset instead of letting the getter throw. For
                // example, an unset MirroringProtocol gives found = true and null, while a set one
                // gives the boxed enum value.
                return HasMirroringProtocol ? MirroringProtocol : (object)null;
            }
                  if (propertyName == "SourceChannel")
            {
                found = true;
                return SourceChannel;
            }
                  if (propertyName == "TargetChannel")
            {
                found = true;
                return TargetChannel;
            }
                  if (propertyName == "TargetPduTriggerings")
            {
                found = true;
                return TargetPduTriggerings;
            }
                  if (propertyName == "TransmissionDeadline")
            {
                found = true;
                return HasTransmissionDeadline ? TransmissionDeadline : (object)null;
            }

            // An unknown name leaves found false and returns null, which callers must tell apart
            // from a known but unset property.
            found = false;
            return null;
        }

        /// <summary>
        /// Name-based write and counterpart of GetPropertyValue. The base class handles its own
        /// names first. The method returns true when the name was handled here and false for an
        /// unknown name, which leaves the object unchanged.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the member
                // rather than failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EcuInstances")
            {
                // Replace semantics: the collection is emptied first, then refilled with the
                // passed items in sequence order.
                EcuInstances.Clear();
                foreach (IEcuInstanceRefConditional obj in (value as System.Collections.Generic.IEnumerable<IEcuInstanceRefConditional>))
                {
                    EcuInstances.Add(obj);
                }
                return true;
             }
            if (propertyName == "GlobalTimeDomains")
            {
                GlobalTimeDomains.Clear();
                foreach (IGlobalTimeDomainRefConditional obj in (value as System.Collections.Generic.IEnumerable<IGlobalTimeDomainRefConditional>))
                {
                    GlobalTimeDomains.Add(obj);
                }
                return true;
             }
            if (propertyName == "MirroringProtocol")
            {
                // Null means unset. Only the flag is cleared, so a later HasMirroringProtocol =
                // true would show the old value again.
                if (value == null)
                {
                    HasMirroringProtocol = false;
                    return true;
                }
                // An unboxing cast, so the value must be this enum type exactly; a boxed value of
                // another type throws InvalidCastException.
                MirroringProtocol = (MirroringProtocolEnum)value;
                return true;
            }
            if (propertyName == "SourceChannel")
            {
                SourceChannel = value as IBusMirrorChannel;
                return true;
            }
            if (propertyName == "TargetChannel")
            {
                TargetChannel = value as IBusMirrorChannel;
                return true;
            }
            if (propertyName == "TargetPduTriggerings")
            {
                // Same clear-then-refill replacement as EcuInstances.
                TargetPduTriggerings.Clear();
                foreach (IPduTriggeringRefConditional obj in (value as System.Collections.Generic.IEnumerable<IPduTriggeringRefConditional>))
                {
                    TargetPduTriggerings.Add(obj);
                }
                return true;
             }
            if (propertyName == "TransmissionDeadline")
            {
                if (value == null)
                {
                    HasTransmissionDeadline = false;
                    return true;
                }
                // Unboxing to Double requires a boxed double. For example, a boxed int 5 throws
                // InvalidCastException, while 5.0 is stored and sets the flag.
                TransmissionDeadline = (Double)value;
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {

            // Before the object is detached, its own children are deleted by calling its
            // DeleteChild with null, and it is marked IsDeleted, which makes AcceptVisitor skip
            // it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Members are checked in the same order as elsewhere. With a non-null target, the
            // first member that holds it is cleared and the method returns; with null, every
            // branch runs and clears everything.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members match only by reference identity, so an equal but separate
            // object does not match.
            if (objectToBeDeleted == null || Object.ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Object.ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Object.ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Object.ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Object.ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EcuInstances.Contains(objectToBeDeleted as IEcuInstanceRefConditional))
            {
                ((IAutosarObjectBase) EcuInstances).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional))
            {
                ((IAutosarObjectBase) GlobalTimeDomains).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Object.ReferenceEquals(SourceChannel, objectToBeDeleted))
            {
                SourceChannel = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Object.ReferenceEquals(TargetChannel, objectToBeDeleted))
            {
                TargetChannel = null;
                if (objectToBeDeleted != null) return;
            }
            // This last branch returns even for null, so the delete-all path ends here and never
            // reaches the exception.
            if (objectToBeDeleted == null || TargetPduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional))
            {
                ((IAutosarObjectBase) TargetPduTriggerings).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that none of the members holds.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region IXmlSerializable

        /// <summary>
        /// Emits the inherited elements first and then this type's elements in a fixed order, which
        /// ReadElementsFromXml expects because it tests each element only once, in sequence. Unset
        /// optional scalars, null children and empty collections produce no element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);


            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (EcuInstances.Count > 0)
            {
                // A collection is written as a wrapper element with one item element per entry, in
                // collection order.
                xmlWriter.WriteStartElement("ECU-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                // The loop casts each item to the concrete class, so an item implementing the
                // interface some other way would throw InvalidCastException here.
                foreach (EcuInstanceRefConditional child in EcuInstances)
                {
                    xmlWriter.WriteStartElement("ECU-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (GlobalTimeDomains.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (GlobalTimeDomainRefConditional child in GlobalTimeDomains)
                {
                    xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // The flag is checked first because the getter would throw when no value is set.
            if (HasMirroringProtocol)
            {
                xmlWriter.WriteStartElement("MIRRORING-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens; the reader reverses this.
                // For example, a member named A_B is written as A-B.
                xmlWriter.WriteString(MirroringProtocol.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }

            if (SourceChannel != null)
            {
                xmlWriter.WriteStartElement("SOURCE-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                SourceChannel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetChannel != null)
            {
                xmlWriter.WriteStartElement("TARGET-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                TargetChannel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetPduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("TARGET-PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (PduTriggeringRefConditional child in TargetPduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (HasTransmissionDeadline)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
                // Number formatting is delegated to DomainClassHelpers.Float64ToString.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TransmissionDeadline));
                xmlWriter.WriteEndElement();
            }


        }

        /// <summary>
        /// Called with the reader positioned after the inherited elements. Each block below handles
        /// one optional element: if the current node is that element, the block consumes it and
        /// moves on; otherwise the element is taken as absent. An element that appears out of this
        /// order is not read by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint installs a fresh instance parented to this object, so data
                // read here replaces any earlier variation point.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances to the node after the child element so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCES")
            {
                // An empty wrapper such as <ECU-INSTANCES/> has no end tag, so the loop is
                // skipped. In both cases the single Read after the block moves past the wrapper,
                // either the empty element or its end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF-CONDITIONAL")
                        {
                            // AddNew appends a new item that then reads itself, so the items are
                            // added after any already in the collection rather than replacing
                            // them.
                            EcuInstances.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCES")
                        {
                            // Stops on the wrapper's end tag; the Read after the block consumes
                            // that tag.
                            break;
                        }
                        else
                        {
                            // Any other node goes to the helper. The loop only ends on the
                            // wrapper's end tag.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
                        {
                            // Appends in document order, as for ECU instances.
                            GlobalTimeDomains.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-TIME-DOMAINS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIRRORING-PROTOCOL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text content.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIRRORING-PROTOCOL");
                    MirroringProtocolEnum enumValue;
                    // Hyphens become underscores before parsing, the reverse of the writer; for
                    // example, A-B is parsed as A_B. If parsing fails, nothing is assigned and the
                    // flag keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "MirroringProtocol"))
                    {
                        MirroringProtocol = enumValue;
                    }
                }
                // ReadContentAsString leaves the reader on the end tag, and this Read moves past
                // it; for an empty element it moves past the element itself, with the value left
                // unset.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-CHANNEL")
            {
                // A fresh channel parented to this object receives the element's content.
                SourceChannel = CreateSourceChannel();
                SourceChannel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-CHANNEL")
            {
                // Same handling as SOURCE-CHANNEL.
                TargetChannel = CreateTargetChannel();
                TargetChannel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
                        {
                            // Appended in document order to any existing triggerings.
                            TargetPduTriggerings.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-PDU-TRIGGERINGS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-DEADLINE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMISSION-DEADLINE");
                    // ReadContentAsDouble parses the text with XML Schema number rules,
                    // independent of culture. For example, 0.5 stores 0.5 and sets
                    // HasTransmissionDeadline, and invalid text makes the reader throw instead of
                    // leaving the value unset.
                    TransmissionDeadline = xmlReader.ReadContentAsDouble();
                }
                // Consumes the end tag, or the empty element itself, so the reader stands after
                // this type's last element when control returns to the caller.
                xmlReader.Read();
            }
        }

        #endregion
    }

}
