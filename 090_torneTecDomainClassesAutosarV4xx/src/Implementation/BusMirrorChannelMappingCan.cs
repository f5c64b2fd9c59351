/*
 * Represents one bus-mirroring mapping from a CAN or LIN source channel to a CAN target channel as
 * a node in an object tree that can be read from and written to AUTOSAR XML. Single children
 * (variation point, source and target channels) are parented to this node when assigned, and the
 * collections are created lazily with this node as their owner. The two optional scalars carry
 * presence flags, so an unset value differs from a default one. AcceptVisitor, DeleteChild, the
 * static type descriptor's property list, WriteElementsAsXml and ReadElementsFromXml all handle
 * the children in the same relative order, and the reader depends on elements arriving in that
 * order. Access by property name through GetPropertyValue and SetPropertyValue goes through the
 * typed properties, so their side effects apply there too.
 */
using System;
using System.Xml;

using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds this mapping's own data on top of the identifiable base: three single-valued children,
    /// five lazily created collections, two optional scalars with presence flags and two identifier
    /// strings. The property-access and XML overrides call the base class first and only handle
    /// this type's properties when the base reports no match or has finished its part.
    /// AcceptVisitor and DeleteChild handle the base-class members themselves.
    /// </summary>
    public class BusMirrorChannelMappingCan : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IBusMirrorChannelMapping, IFibexElement, IBusMirrorChannelMappingCan, GalroDorPackage_Element
    {
        /// <summary>
        /// Single-valued child; assigning it through VariationPoint also makes this object its
        /// ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until the EcuInstances getter first runs. All code in this class reaches it
        /// through that getter, never through the field directly, and the same holds for the other
        /// lazily created collection fields.
        /// </summary>
        private IEcuInstanceRefConditionalCollection _ecuInstances;

        private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;

        /// <summary>
        /// Meaningful only while _hasMirroringProtocol is true, because the public getter throws
        /// otherwise.
        /// </summary>
        private MirroringProtocolEnum _mirroringProtocol;

        /// <summary>
        /// Presence flag that separates "never set" from a set value equal to the enum's default.
        /// </summary>
        private bool _hasMirroringProtocol;

        private IBusMirrorChannel _sourceChannel;

        private IBusMirrorChannel _targetChannel;

        private IPduTriggeringRefConditionalCollection _targetPduTriggerings;

        /// <summary>
        /// Meaningful only while _hasTransmissionDeadline is true; without the flag, 0.0 could not
        /// be told apart from an unset deadline.
        /// </summary>
        private double _transmissionDeadline;

        private bool _hasTransmissionDeadline;

        private IBusMirrorCanIdRangeMappingCollection _canIdRangeMappings;

        private IBusMirrorCanIdToCanIdMappingCollection _canIdToCanIdMappings;

        private IBusMirrorLinPidToCanIdMappingCollection _linPidToCanIdMappings;

        /// <summary>
        /// Kept as text rather than a number. The setter runs a positive-integer facet check on it
        /// but stores the value whatever the result, and XML output skips it while it is null.
        /// </summary>
        private string _mirrorSourceLinToCanRangeBaseId;

        /// <summary>
        /// Same text storage and validate-then-store rule as _mirrorSourceLinToCanRangeBaseId.
        /// </summary>
        private string _mirrorStatusCanId;

        /// <summary>
        /// Shared by all instances and built once, on first access, by the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Leaves every child null and every collection unallocated; nothing of this class's own
        /// state is set by any of the three constructors.
        /// </summary>
        public BusMirrorChannelMappingCan()
        {
        }

        /// <summary>
        /// Hands the owning object to the base constructor.
        /// </summary>
        public BusMirrorChannelMappingCan(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public BusMirrorChannelMappingCan(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// A non-null value is re-parented to this object, so a child moved here from another owner
        /// now points here. Assigning null only empties the field and leaves the previous child's
        /// ParentElement as it was.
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

                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Never returns null: the first read creates the collection with this object as owner, and
        /// later reads return that same instance. Merely counting items, as AcceptVisitor and
        /// WriteElementsAsXml do, therefore allocates it.
        /// </summary>
        public IEcuInstanceRefConditionalCollection EcuInstances
        {
            get
            {
                if (_ecuInstances == null)
                    _ecuInstances = new EcuInstanceRefConditionalCollection(this);

                return _ecuInstances;
            }
        }

        /// <summary>
        /// Same lazy creation as EcuInstances.
        /// </summary>
        public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
        {
            get
            {
                if (_globalTimeDomains == null)
                    _globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);

                return _globalTimeDomains;
            }
        }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException. Assigning any
        /// value, including the enum's default, sets the presence flag, so the getter then
        /// succeeds.
        /// </summary>
        public MirroringProtocolEnum MirroringProtocol
        {
            get
            {
                if (!HasMirroringProtocol)
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BusMirrorChannelMappingCan.MirroringProtocol' failed. A value must be assigned first.");

                return _mirroringProtocol;
            }
            set
            {
                _mirroringProtocol = value;

                HasMirroringProtocol = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the value without resetting _mirroringProtocol. Setting it
        /// to true directly makes the getter return whatever the field holds, which is the enum
        /// default if nothing was ever assigned.
        /// </summary>
        public bool HasMirroringProtocol
        {
            get
            {
                return _hasMirroringProtocol;
            }
            set
            {
                _hasMirroringProtocol = value;
            }
        }

        /// <summary>
        /// Same parenting rule as VariationPoint: a non-null channel gets this object as
        /// ParentElement, and null only clears the field.
        /// </summary>
        public IBusMirrorChannel SourceChannel
        {
            get
            {
                return _sourceChannel;
            }
            set
            {
                _sourceChannel = value;

                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Same parenting rule as SourceChannel; the target channel is stored in its own slot.
        /// </summary>
        public IBusMirrorChannel TargetChannel
        {
            get
            {
                return _targetChannel;
            }
            set
            {
                _targetChannel = value;

                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// Same lazy creation as EcuInstances, owned by this object.
        /// </summary>
        public IPduTriggeringRefConditionalCollection TargetPduTriggerings
        {
            get
            {
                if (_targetPduTriggerings == null)
                    _targetPduTriggerings = new PduTriggeringRefConditionalCollection(this);

                return _targetPduTriggerings;
            }
        }

        /// <summary>
        /// Reading before assignment throws. For example, after assigning 0.0 the getter returns
        /// 0.0 instead of throwing, because the setter raised the flag.
        /// </summary>
        public double TransmissionDeadline
        {
            get
            {
                if (!HasTransmissionDeadline)
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'BusMirrorChannelMappingCan.TransmissionDeadline' failed. A value must be assigned first.");

                return _transmissionDeadline;
            }
            set
            {
                _transmissionDeadline = value;

                HasTransmissionDeadline = true;
            }
        }

        /// <summary>
        /// Clearing the flag hides the deadline without resetting _transmissionDeadline; setting it
        /// to true directly exposes the stored double, which is 0.0 if nothing was assigned.
        /// </summary>
        public bool HasTransmissionDeadline
        {
            get
            {
                return _hasTransmissionDeadline;
            }
            set
            {
                _hasTransmissionDeadline = value;
            }
        }

        /// <summary>
        /// Same lazy creation as the other collections; reading it allocates the collection.
        /// </summary>
        public IBusMirrorCanIdRangeMappingCollection CanIdRangeMappings
        {
            get
            {
                if (_canIdRangeMappings == null)
                    _canIdRangeMappings = new BusMirrorCanIdRangeMappingCollection(this);

                return _canIdRangeMappings;
            }
        }

        public IBusMirrorCanIdToCanIdMappingCollection CanIdToCanIdMappings
        {
            get
            {
                if (_canIdToCanIdMappings == null)
                    _canIdToCanIdMappings = new BusMirrorCanIdToCanIdMappingCollection(this);

                return _canIdToCanIdMappings;
            }
        }

        public IBusMirrorLinPidToCanIdMappingCollection LinPidToCanIdMappings
        {
            get
            {
                if (_linPidToCanIdMappings == null)
                    _linPidToCanIdMappings = new BusMirrorLinPidToCanIdMappingCollection(this);

                return _linPidToCanIdMappings;
            }
        }

        /// <summary>
        /// The setter validates but never rejects. A value that fails the positive-integer facet
        /// check makes it submit a pattern-constraint message to the shared validator, carrying
        /// this object's ElementPath and the property name, and the text is still kept afterwards.
        /// </summary>
        public string MirrorSourceLinToCanRangeBaseId
        {
            get
            {
                return _mirrorSourceLinToCanRangeBaseId;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MirrorSourceLinToCanRangeBaseId", value));

                _mirrorSourceLinToCanRangeBaseId = value;
            }
        }

        /// <summary>
        /// Same validate-then-store rule as MirrorSourceLinToCanRangeBaseId, reported under the
        /// name MirrorStatusCanId.
        /// </summary>
        public string MirrorStatusCanId
        {
            get
            {
                return _mirrorStatusCanId;
            }
            set
            {
                if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MirrorStatusCanId", value));

                _mirrorStatusCanId = value;
            }
        }

        /// <summary>
        /// Finds a referrable descendant by short name by asking each child in a fixed order and
        /// returning the first non-null hit: Desc, AdminData, Introduction, Annotations,
        /// VariationPoint, EcuInstances, GlobalTimeDomains, SourceChannel, TargetChannel,
        /// TargetPduTriggerings. If two children could resolve the same name, the earlier one in
        /// this order wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;
                // Optional single children are null-checked before delegating. This class's lazily
                // created collections need no check because their getters never return null.
                if (this.Desc != null)
                {
                    referrableObject = this.Desc[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                if (this.AdminData != null)
                {
                    referrableObject = this.AdminData[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                if (this.Introduction != null)
                {
                    referrableObject = this.Introduction[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                referrableObject = this.Annotations[shortName];
                if (referrableObject != null)
                    return referrableObject;

                if (this.VariationPoint != null)
                {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                // Going through the getter here allocates EcuInstances if it was still null, so a
                // lookup can leave empty collections behind; the same applies to GlobalTimeDomains
                // and TargetPduTriggerings below.
                referrableObject = this.EcuInstances[shortName];
                if (referrableObject != null)
                    return referrableObject;

                referrableObject = this.GlobalTimeDomains[shortName];
                if (referrableObject != null)
                    return referrableObject;

                if (this.SourceChannel != null)
                {
                    referrableObject = this.SourceChannel[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                if (this.TargetChannel != null)
                {
                    referrableObject = this.TargetChannel[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                referrableObject = this.TargetPduTriggerings[shortName];
                if (referrableObject != null)
                    return referrableObject;

                // Null means none of the children searched above resolved the name.
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh factory instance. The assignment goes
        /// through the property so that the new child is parented, and the returned reference is
        /// the one now stored.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces the current source channel with a new factory-made, parented instance and
        /// returns it.
        /// </summary>
        public IBusMirrorChannel CreateSourceChannel()
        {
            this.SourceChannel = V4xxMain.Factory.CreateBusMirrorChannel();

            return this.SourceChannel;
        }

        /// <summary>
        /// Same as CreateSourceChannel, but fills the TargetChannel slot.
        /// </summary>
        public IBusMirrorChannel CreateTargetChannel()
        {
            this.TargetChannel = V4xxMain.Factory.CreateBusMirrorChannel();

            return this.TargetChannel;
        }

        #region IAutosarObjectBase Members

        /// <summary>
        /// A deleted object is skipped together with its whole subtree. Otherwise the visitor sees
        /// this object first, the level rises by one for the children and drops again on the way
        /// out. Each child is visited under its property name as the role, and only when it is
        /// present or non-empty.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

            visitor.Visit(this, role);
            // Example: entering at CurrentLevel 2 with MaxLevel 2, Visit runs for this object, the
            // level becomes 3, every check below fails and no child is visited. With MaxLevel 3,
            // all present children are visited at level 3.
            visitor.CurrentLevel++;

            // The level is tested again before each child, so the outcome follows CurrentLevel as
            // it stands after the previous child's visit.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
                this.LongName.AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
                this.Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // These Count tests call the lazy getters, so a traversal allocates any collection of
            // this class that was still null.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.EcuInstances.Count > 0))
                this.EcuInstances.AcceptVisitor(visitor, "EcuInstances");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.GlobalTimeDomains.Count > 0))
                this.GlobalTimeDomains.AcceptVisitor(visitor, "GlobalTimeDomains");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SourceChannel != null))
                this.SourceChannel.AcceptVisitor(visitor, "SourceChannel");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TargetChannel != null))
                this.TargetChannel.AcceptVisitor(visitor, "TargetChannel");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TargetPduTriggerings.Count > 0))
                this.TargetPduTriggerings.AcceptVisitor(visitor, "TargetPduTriggerings");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.CanIdRangeMappings.Count > 0))
                this.CanIdRangeMappings.AcceptVisitor(visitor, "CanIdRangeMappings");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.CanIdToCanIdMappings.Count > 0))
                this.CanIdToCanIdMappings.AcceptVisitor(visitor, "CanIdToCanIdMappings");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LinPidToCanIdMappings.Count > 0))
                this.LinPidToCanIdMappings.AcceptVisitor(visitor, "LinPidToCanIdMappings");
            // Restores the level the caller entered with; it must stay paired with the increment
            // above.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Builds this type's metadata on first access and caches it in the static field. It
        /// records the XML element name, the qualified name, the description, the recommended
        /// package, the base-type descriptor, the lifecycle status, the realized interface
        /// descriptors, and property descriptors borrowed by name from the interface helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BusMirrorChannelMappingCan));
                    _typeDescriptor.XsdName = "BUS-MIRROR-CHANNEL-MAPPING-CAN";
                    _typeDescriptor.QualifiedName = "BusMirrorChannelMappingCan";
                    _typeDescriptor.Description = "This element defines the bus mirroring between a CAN or LIN sourceChannel and a CAN targetChannel.";
                    _typeDescriptor.RecommendedPackage = "BusMirrorChannelMappings";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is reused from the helper of the interface that
                    // declares the property, not created here. The list follows the same order in
                    // which WriteElementsAsXml writes the elements and ReadElementsFromXml expects
                    // them.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["EcuInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["MirroringProtocol"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["SourceChannel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetChannel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetPduTriggerings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TransmissionDeadline"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor.PropertyDescriptors["CanIdRangeMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor.PropertyDescriptors["CanIdToCanIdMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor.PropertyDescriptors["LinPidToCanIdMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor.PropertyDescriptors["MirrorSourceLinToCanRangeBaseId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor.PropertyDescriptors["MirrorStatusCanId"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets callers holding only a base-class reference reach this class's shared metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Resolves a property by name for generic access. The base class is asked first and wins
        /// if it reports found; after that, this class's names are compared exactly and
        /// case-sensitively. Collections come back as the live instances, so changes made through
        /// them affect this object, and reading one allocates it.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
                return value;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "EcuInstances")
            {
                found = true;
                return this.EcuInstances;
            }

            if (propertyName == "GlobalTimeDomains")
            {
                found = true;
                return this.GlobalTimeDomains;
            }

            // Optional scalars come back boxed, or as null when the flag is clear, so a caller
            // sees "unset" instead of getting the getter's exception.
            if (propertyName == "MirroringProtocol")
            {
                found = true;

                if (this.HasMirroringProtocol)
                    return this.MirroringProtocol;
                else
                    return null;
            }

            if (propertyName == "SourceChannel")
            {
                found = true;
                return this.SourceChannel;
            }

            if (propertyName == "TargetChannel")
            {
                found = true;
                return this.TargetChannel;
            }

            if (propertyName == "TargetPduTriggerings")
            {
                found = true;
                return this.TargetPduTriggerings;
            }

            // Same rule: an unset deadline gives null rather than 0.0.
            if (propertyName == "TransmissionDeadline")
            {
                found = true;

                if (this.HasTransmissionDeadline)
                    return this.TransmissionDeadline;
                else
                    return null;
            }

            if (propertyName == "CanIdRangeMappings")
            {
                found = true;
                return this.CanIdRangeMappings;
            }

            if (propertyName == "CanIdToCanIdMappings")
            {
                found = true;
                return this.CanIdToCanIdMappings;
            }

            if (propertyName == "LinPidToCanIdMappings")
            {
                found = true;
                return this.LinPidToCanIdMappings;
            }

            if (propertyName == "MirrorSourceLinToCanRangeBaseId")
            {
                found = true;
                return this.MirrorSourceLinToCanRangeBaseId;
            }

            if (propertyName == "MirrorStatusCanId")
            {
                found = true;
                return this.MirrorStatusCanId;
            }

            // An unknown name yields null just as a set-but-null property does, so callers must
            // check found to tell the two apart.
            found = false;
            return null;
        }

        /// <summary>
        /// Counterpart of GetPropertyValue. It returns true when the base class or one of the
        /// branches below accepted the name, and false when none matched. Single children and
        /// strings are converted with the as operator, so a value of the wrong type is stored as
        /// null rather than rejected.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
                return true;

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            // Collections are replaced wholesale: existing items are cleared, then every element
            // of the given sequence is added in order. A value that is not a sequence of the item
            // interface gives null from the as cast, and the foreach then throws
            // NullReferenceException after the clear has already happened.
            if (propertyName == "EcuInstances")
            {
                this.EcuInstances.Clear();
                foreach (IEcuInstanceRefConditional item in value as IEnumerable<IEcuInstanceRefConditional>)
                    this.EcuInstances.Add(item);
                return true;
            }

            if (propertyName == "GlobalTimeDomains")
            {
                this.GlobalTimeDomains.Clear();
                foreach (IGlobalTimeDomainRefConditional item in value as IEnumerable<IGlobalTimeDomainRefConditional>)
                    this.GlobalTimeDomains.Add(item);
                return true;
            }

            // Null clears the presence flag and leaves the stored enum value alone. Any other
            // value is unboxed to MirroringProtocolEnum, which sets the value and the flag.
            if (propertyName == "MirroringProtocol")
            {
                if (value == null)
                {
                    this.HasMirroringProtocol = false;
                    return true;
                }
                this.MirroringProtocol = (MirroringProtocolEnum)value;
                return true;
            }

            if (propertyName == "SourceChannel")
            {
                this.SourceChannel = value as IBusMirrorChannel;
                return true;
            }

            if (propertyName == "TargetChannel")
            {
                this.TargetChannel = value as IBusMirrorChannel;
                return true;
            }

            if (propertyName == "TargetPduTriggerings")
            {
                this.TargetPduTriggerings.Clear();
                foreach (IPduTriggeringRefConditional item in value as IEnumerable<IPduTriggeringRefConditional>)
                    this.TargetPduTriggerings.Add(item);
                return true;
            }

            // Same null rule for the deadline. The unboxing cast needs a boxed double: a boxed int
            // 5 throws InvalidCastException, while 5.0 sets the deadline and its flag.
            if (propertyName == "TransmissionDeadline")
            {
                if (value == null)
                {
                    this.HasTransmissionDeadline = false;
                    return true;
                }
                this.TransmissionDeadline = (double)value;
                return true;
            }

            if (propertyName == "CanIdRangeMappings")
            {
                this.CanIdRangeMappings.Clear();
                foreach (IBusMirrorCanIdRangeMapping item in value as IEnumerable<IBusMirrorCanIdRangeMapping>)
                    this.CanIdRangeMappings.Add(item);
                return true;
            }

            if (propertyName == "CanIdToCanIdMappings")
            {
                this.CanIdToCanIdMappings.Clear();
                foreach (IBusMirrorCanIdToCanIdMapping item in value as IEnumerable<IBusMirrorCanIdToCanIdMapping>)
                    this.CanIdToCanIdMappings.Add(item);
                return true;
            }

            if (propertyName == "LinPidToCanIdMappings")
            {
                this.LinPidToCanIdMappings.Clear();
                foreach (IBusMirrorLinPidToCanIdMapping item in value as IEnumerable<IBusMirrorLinPidToCanIdMapping>)
                    this.LinPidToCanIdMappings.Add(item);
                return true;
            }

            // A non-string value becomes null through the as cast and is still passed through the
            // property's facet check before being stored.
            if (propertyName == "MirrorSourceLinToCanRangeBaseId")
            {
                this.MirrorSourceLinToCanRangeBaseId = value as string;
                return true;
            }

            if (propertyName == "MirrorStatusCanId")
            {
                this.MirrorStatusCanId = value as string;
                return true;
            }

            // Reached only when neither the base class nor any branch here recognised the name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before any matching, a non-null target has its own subtree deleted through
            // DeleteChild(null) and is flagged IsDeleted. It therefore ends up marked deleted even
            // when the search below finds no slot and the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Slots are tested in the order they are visited and written, and only the first match
            // is cleared; a null argument runs every slot and deletes all children. Collections are
            // matched by Contains and single-valued children by reference equality, so an equal
            // but distinct instance does not match.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // ShortNameFragments and Annotations belong to the base class but are handled
                // here, because this override never calls the base DeleteChild.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.EcuInstances.Contains(objectToBeDeleted as IEcuInstanceRefConditional)))
            {
                this.EcuInstances.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional)))
            {
                this.GlobalTimeDomains.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.SourceChannel == objectToBeDeleted))
            {
                // Clearing through the property empties only the field; the removed channel keeps
                // its ParentElement, since the setter only parents non-null values.
                this.SourceChannel = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.TargetChannel == objectToBeDeleted))
            {
                this.TargetChannel = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.TargetPduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional)))
            {
                this.TargetPduTriggerings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.CanIdRangeMappings.Contains(objectToBeDeleted as IBusMirrorCanIdRangeMapping)))
            {
                this.CanIdRangeMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.CanIdToCanIdMappings.Contains(objectToBeDeleted as IBusMirrorCanIdToCanIdMapping)))
            {
                this.CanIdToCanIdMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LinPidToCanIdMappings.Contains(objectToBeDeleted as IBusMirrorLinPidToCanIdMapping)))
            {
                this.LinPidToCanIdMappings.DeleteChild(objectToBeDeleted);
                // This last slot returns in every case, so a null argument ends here after every
                // slot above has been cleared.
                return;
            }
            // Reached only when a non-null object matched no slot.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes this class's child elements after the base class has written its own, in the
        /// fixed order that ReadElementsFromXml expects back. Absent single children, unset
        /// optional scalars, null strings and empty collections produce no element at all, so an
        /// empty list wrapper is never written.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            #region VariationPoint
            // The element name comes from this role, and the child's WriteAsXml output is placed
            // inside it.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region EcuInstances
            if (this.EcuInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete EcuInstanceRefConditional, so an
                // item of another class implementing the interface throws InvalidCastException
                // here; the other list loops below cast the same way.
                foreach (EcuInstanceRefConditional item in this.EcuInstances)
                {
                    xmlWriter.WriteStartElement("ECU-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region GlobalTimeDomains
            if (this.GlobalTimeDomains.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (GlobalTimeDomainRefConditional item in this.GlobalTimeDomains)
                {
                    xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region MirroringProtocol
            if (this.HasMirroringProtocol)
            {
                xmlWriter.WriteStartElement("MIRRORING-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names become XML text by turning underscores into hyphens; for instance, a
                // member named A_B would be written as A-B, and the reader reverses this.
                xmlWriter.WriteString(this.MirroringProtocol.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region SourceChannel
            if (this.SourceChannel != null)
            {
                xmlWriter.WriteStartElement("SOURCE-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SourceChannel).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region TargetChannel
            if (this.TargetChannel != null)
            {
                xmlWriter.WriteStartElement("TARGET-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.TargetChannel).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region TargetPduTriggerings
            if (this.TargetPduTriggerings.Count > 0)
            {
                xmlWriter.WriteStartElement("TARGET-PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (PduTriggeringRefConditional item in this.TargetPduTriggerings)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region TransmissionDeadline
            if (this.HasTransmissionDeadline)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
                // Formatted by Float64ToString. On the way back it is parsed with
                // ReadContentAsDouble, which accepts XML Schema double syntax.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TransmissionDeadline));
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region CanIdRangeMappings
            if (this.CanIdRangeMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-ID-RANGE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (BusMirrorCanIdRangeMapping item in this.CanIdRangeMappings)
                {
                    xmlWriter.WriteStartElement("BUS-MIRROR-CAN-ID-RANGE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region CanIdToCanIdMappings
            if (this.CanIdToCanIdMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-ID-TO-CAN-ID-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (BusMirrorCanIdToCanIdMapping item in this.CanIdToCanIdMappings)
                {
                    xmlWriter.WriteStartElement("BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region LinPidToCanIdMappings
            if (this.LinPidToCanIdMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("LIN-PID-TO-CAN-ID-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (BusMirrorLinPidToCanIdMapping item in this.LinPidToCanIdMappings)
                {
                    xmlWriter.WriteStartElement("BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region MirrorSourceLinToCanRangeBaseId
            // Tested on the backing field, so an empty string still produces an empty element
            // while null produces none.
            if (_mirrorSourceLinToCanRangeBaseId != null)
            {
                xmlWriter.WriteStartElement("MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MirrorSourceLinToCanRangeBaseId);
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region MirrorStatusCanId
            if (_mirrorStatusCanId != null)
            {
                xmlWriter.WriteStartElement("MIRROR-STATUS-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MirrorStatusCanId);
                xmlWriter.WriteEndElement();
            }
            #endregion
        }

        /// <summary>
        /// Reads this class's child elements after the base class has consumed its own, with the
        /// reader on the first remaining child. Each block looks only at the current node and
        /// consumes it if the name matches. The blocks run once, in the writer's order, so an
        /// element that appears after a later-ordered one is not read here and stays under the
        /// reader for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            #region VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores and parents the new instance, so this
                // assignment stores that same instance again. The child then reads its own
                // content, and the following Read steps past where the child left the reader.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion

            #region EcuInstances
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "ECU-INSTANCES"))
            {
                // An empty ECU-INSTANCES element skips the loop. Either way, the Read after this
                // block steps over the empty element or over the closing tag the loop stopped on.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Any other node inside the wrapper goes to HandleUnexpectedXmlNode. In that
                    // branch nothing else advances the reader, so the loop depends on that call to
                    // move on or stop.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "ECU-INSTANCE-REF-CONDITIONAL"))
                        {
                            // Items are appended through AddNew and filled in place. The
                            // collection is not cleared first, so reading into an object that
                            // already has items keeps them.
                            IEcuInstanceRefConditional item = this.EcuInstances.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCES")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCES");
                    }
                }
                xmlReader.Read();
            }
            #endregion

            #region GlobalTimeDomains
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "GLOBAL-TIME-DOMAINS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL"))
                        {
                            // Appended and filled in place like ECU instance items; existing
                            // entries are kept.
                            IGlobalTimeDomainRefConditional item = this.GlobalTimeDomains.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-TIME-DOMAINS");
                    }
                }
                xmlReader.Read();
            }
            #endregion

            #region MirroringProtocol
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "MIRRORING-PROTOCOL"))
            {
                // An empty MIRRORING-PROTOCOL element leaves the property and its flag untouched.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIRRORING-PROTOCOL");
                    string mirroringProtocolText;
                    MirroringProtocolEnum mirroringProtocolValue;
                    // ReadContentAsString collects the text and stops on the closing tag, which
                    // the Read below consumes. Hyphens are turned back into underscores so the
                    // text matches the enum member names the writer produced.
                    mirroringProtocolText = xmlReader.ReadContentAsString();
                    mirroringProtocolText = mirroringProtocolText.Replace("-", "_");
                    // Only a successful parse assigns the value and sets the flag; on failure the
                    // property keeps whatever state it had before.
                    if (XmlFormatUtilities.TryParseEnum(mirroringProtocolText, out mirroringProtocolValue, this, "MirroringProtocol"))
                        this.MirroringProtocol = mirroringProtocolValue;
                }
                xmlReader.Read();
            }
            #endregion

            #region SourceChannel
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "SOURCE-CHANNEL"))
            {
                // Same create, read and step pattern as the variation point, filling the source
                // channel slot.
                this.SourceChannel = this.CreateSourceChannel();
                ((IXmlFormat)this.SourceChannel).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion

            #region TargetChannel
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "TARGET-CHANNEL"))
            {
                this.TargetChannel = this.CreateTargetChannel();
                ((IXmlFormat)this.TargetChannel).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion

            #region TargetPduTriggerings
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL"))
                        {
                            // Appended without clearing, like the other list readers.
                            IPduTriggeringRefConditional item = this.TargetPduTriggerings.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-PDU-TRIGGERINGS");
                    }
                }
                xmlReader.Read();
            }
            #endregion

            #region TransmissionDeadline
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "TRANSMISSION-DEADLINE"))
            {
                // An empty TRANSMISSION-DEADLINE element leaves the deadline unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMISSION-DEADLINE");
                    // ReadContentAsDouble throws on text that is not a valid XML double, such as
                    // 0,5 with a comma; 0.5 sets the deadline and its flag.
                    this.TransmissionDeadline = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            #endregion

            #region CanIdRangeMappings
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "CAN-ID-RANGE-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "BUS-MIRROR-CAN-ID-RANGE-MAPPING"))
                        {
                            // Mapping items are created through AddNew and read in place, in
                            // document order.
                            IBusMirrorCanIdRangeMapping item = this.CanIdRangeMappings.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-ID-RANGE-MAPPINGS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-ID-RANGE-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
            #endregion

            #region CanIdToCanIdMappings
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "CAN-ID-TO-CAN-ID-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING"))
                        {
                            IBusMirrorCanIdToCanIdMapping item = this.CanIdToCanIdMappings.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-ID-TO-CAN-ID-MAPPINGS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-ID-TO-CAN-ID-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
            #endregion

            #region LinPidToCanIdMappings
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "LIN-PID-TO-CAN-ID-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING"))
                        {
                            IBusMirrorLinPidToCanIdMapping item = this.LinPidToCanIdMappings.AddNew();
                            ((IXmlFormat)item).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIN-PID-TO-CAN-ID-MAPPINGS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-PID-TO-CAN-ID-MAPPINGS");
                    }
                }
                xmlReader.Read();
            }
            #endregion

            #region MirrorSourceLinToCanRangeBaseId
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIRROR-SOURCE-LIN-TO-CAN-RANGE-BASE-ID");
                    // The text goes through the property setter, so an id that fails the facet
                    // check is reported to the validator and still stored.
                    this.MirrorSourceLinToCanRangeBaseId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            #endregion

            #region MirrorStatusCanId
            if ((xmlReader.NodeType == XmlNodeType.Element)
                && (xmlReader.LocalName == "MIRROR-STATUS-CAN-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIRROR-STATUS-CAN-ID");
                    // Same setter path as the base id: validated, reported on failure, and stored.
                    this.MirrorStatusCanId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            #endregion
        }

        #endregion
    }
}
