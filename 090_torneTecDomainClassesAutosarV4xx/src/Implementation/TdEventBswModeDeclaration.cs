/*
 * Models one timing event on BSW-level mode communication as a node in an object tree, built on
 * the inherited identifiable-object members. It holds two owned child objects (variation point and
 * occurrence expression), five reference containers that are created the first time they are read,
 * and an optional enum value tracked by a separate existence flag. Name-based access goes through
 * the static type descriptor and GetPropertyValue/SetPropertyValue, which let the base class try
 * each name first. AcceptVisitor walks the children up to a depth limit, and DeleteChild detaches
 * one child or, when given null, clears them all. WriteElementsAsXml and ReadElementsFromXml
 * handle the elements in the same fixed sequence, and the reader depends on that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This is used to describe timing events related to the mode communication on BSW
    /// level.
    /// </summary>
    public class TdEventBswModeDeclaration : AutosarIdentifiableObject, ITdEventBswModeDeclaration
    {
        #region Properties

        /// <summary>
        /// Owned child object; the property setter makes this instance its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Reference containers start as null and are created on the first read of their property,
        /// so code outside this class never sees them as null.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef = null;
        /// <summary>
        /// Owned child object, parented by the property setter in the same way as the variation
        /// point.
        /// </summary>
        private ITdEventOccurrenceExpression _occurrenceExpression;
        private IBswModuleDescriptionObjectRef _bswModuleDescriptionRef = null;
        private IModeDeclarationObjectRef _entryModeDeclarationRef = null;
        private IModeDeclarationObjectRef _exitModeDeclarationRef = null;
        private IModeDeclarationGroupPrototypeObjectRef _modeDeclarationRef = null;
        /// <summary>
        /// Holds the enum value only; whether it counts as set is decided by the flag below,
        /// because every enum value, including the default, is a legal value.
        /// </summary>
        private TdEventBswModeDeclarationTypeEnum _tdEventBswModeDeclarationType;
        /// <summary>
        /// The getter of the enum property throws while this flag is false; the XML writer omits
        /// the element, and GetPropertyValue reports null.
        /// </summary>
        private bool _hasTdEventBswModeDeclarationType;
        /// <summary>
        /// Static, so all instances share one descriptor, which the TypeDescriptor getter builds on
        /// first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TdEventBswModeDeclaration()
            :
            base()
        {
        }

        /// <summary>
        /// Constructor with parent parameter
        /// </summary>
        /// <param name="parent">Parent object</param>
        public TdEventBswModeDeclaration(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Constructor with shortname parameter
        /// </summary>
        /// <param name="shortName">Short Name</param>
        public TdEventBswModeDeclaration(string shortName)
            :
            base(shortName)
        {
        }

        #endregion

        #region ITdEventBswModeDeclaration Members

        /// <summary>
        /// Gets or sets the VARIATION-POINT.
        /// </summary>
        /// <value>The VARIATION-POINT. </value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // manage value relationship
                _variationPoint = value;
                // Assigning null only clears the field, and the previous child's ParentElement is
                // left as it was.
                if (value != null)
                {
                    // Links the child back to this object so the child can navigate upward in the
                    // tree.
                    value.ParentElement = this;
                }
        }
        }

        /// <summary>
        /// (read-only) Returns the read-only object reference container for CLOCK-REFERENCE-REF.
        /// </summary>
        /// <value>The CLOCK-REFERENCE-REF. </value>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // Created on demand with this object as owner; because the getter never returns
                // null, even reading the property for a null check allocates the container.
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef;
            }
        }

        /// <summary>
        /// Gets or sets the OCCURRENCE-EXPRESSION.
        /// </summary>
        /// <value>The OCCURRENCE-EXPRESSION. </value>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }
            set
            {
                // manage value relationship
                _occurrenceExpression = value;
                // Same parenting rule as VariationPoint: a null value just empties the slot.
                if (value != null)
                {
                    value.ParentElement = this;
                }
        }
        }

        /// <summary>
        /// (read-only) Returns the read-only object reference container for BSW-MODULE-DESCRIPTION-REF.
        /// </summary>
        /// <value>The BSW-MODULE-DESCRIPTION-REF. </value>
        public IBswModuleDescriptionObjectRef BswModuleDescriptionRef
        {
            get
            {
                if (_bswModuleDescriptionRef == null)
                {
                    // Lazily created like the clock reference container, with this object as
                    // owner.
                    _bswModuleDescriptionRef = new BswModuleDescriptionObjectRef(this);
                }
                return _bswModuleDescriptionRef;
            }
        }

        /// <summary>
        /// (read-only) Returns the read-only object reference container for ENTRY-MODE-DECLARATION-REF.
        /// </summary>
        /// <value>The ENTRY-MODE-DECLARATION-REF. </value>
        public IModeDeclarationObjectRef EntryModeDeclarationRef
        {
            get
            {
                if (_entryModeDeclarationRef == null)
                {
                    // Entry and exit references use separate container instances of the same type,
                    // so setting one target does not affect the other.
                    _entryModeDeclarationRef = new ModeDeclarationObjectRef(this);
                }
                return _entryModeDeclarationRef;
            }
        }

        /// <summary>
        /// (read-only) Returns the read-only object reference container for EXIT-MODE-DECLARATION-REF.
        /// </summary>
        /// <value>The EXIT-MODE-DECLARATION-REF. </value>
        public IModeDeclarationObjectRef ExitModeDeclarationRef
        {
            get
            {
                if (_exitModeDeclarationRef == null)
                {
                    _exitModeDeclarationRef = new ModeDeclarationObjectRef(this);
                }
                return _exitModeDeclarationRef;
            }
        }

        /// <summary>
        /// (read-only) Returns the read-only object reference container for MODE-DECLARATION-REF.
        /// </summary>
        /// <value>The MODE-DECLARATION-REF. </value>
        public IModeDeclarationGroupPrototypeObjectRef ModeDeclarationRef
        {
            get
            {
                if (_modeDeclarationRef == null)
                {
                    // Despite its name, this container refers to a mode declaration group
                    // prototype, not to a single mode declaration.
                    _modeDeclarationRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _modeDeclarationRef;
            }
        }

        /// <summary>
        /// Gets or sets the TD-EVENT-BSW-MODE-DECLARATION-TYPE.
        /// </summary>
        /// <value>The TD-EVENT-BSW-MODE-DECLARATION-TYPE. </value>
        public TdEventBswModeDeclarationTypeEnum TdEventBswModeDeclarationType
        {
            get
            {
                // Reading before any assignment throws, so callers check
                // HasTdEventBswModeDeclarationType first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasTdEventBswModeDeclarationType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventBswModeDeclaration.TdEventBswModeDeclarationType' failed. A value must be assigned first.");
                return _tdEventBswModeDeclarationType;
            }
            set
            {
                _tdEventBswModeDeclarationType = value;
                // Every assignment, including one with the enum's default value, marks the
                // property as present.
                HasTdEventBswModeDeclarationType = true;
            }
        }

        /// <summary>
        ///  Gets or sets the TD-EVENT-BSW-MODE-DECLARATION-TYPE existence flag.
        /// </summary>
        /// <value>The TD-EVENT-BSW-MODE-DECLARATION-TYPE existence flag.</value>
        public bool HasTdEventBswModeDeclarationType
        {
            get
            {
                return _hasTdEventBswModeDeclarationType;
            }
            // Setting false unsets the property but leaves the stored enum in place; setting true
            // without assigning a value exposes whatever was stored last, which is the enum's zero
            // value on a fresh object.
            set
            {
                _hasTdEventBswModeDeclarationType = value;
            }
        }


        #endregion // ITdEventBswModeDeclaration Members

        #region IAutosarObjectBase Members

        /// <summary>
        /// Looks up a referrable child by short name across the owned children, in this order:
        /// Desc, AdminData, Introduction, Annotations, VariationPoint, OccurrenceExpression. The
        /// first non-null hit wins. The reference containers are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Try desc
                if (Desc != null)
                {
                    // Each child is asked through its own indexer, so the search goes down into
                    // that child's subtree, not only its direct members.
                    IAutosarReferrableObject child = ((IAutosarObject)Desc)[shortName];

                    if (child != null)
                        return child;
                }

                // Try adminData
                if (AdminData != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)AdminData)[shortName];

                    if (child != null)
                        return child;
                }

                // Try introduction
                if (Introduction != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)Introduction)[shortName];

                    if (child != null)
                        return child;
                }

                // Try annotations
                {
                    // Annotations is searched without a null or Count check, unlike the
                    // single-valued members around it.
                    IAutosarReferrableObject child = Annotations[shortName];

                    if (child != null)
                        return child;
                }

                // Try variationPoint
                if (VariationPoint != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)VariationPoint)[shortName];

                    if (child != null)
                        return child;
                }

                // Try occurrenceExpression
                if (OccurrenceExpression != null)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)OccurrenceExpression)[shortName];

                    if (child != null)
                        return child;
                }
                // Null means no owned child yielded a match for the given short name.
                return null;
            }
        }

        /// <summary>
        /// Creates a VARIATION-POINT object instance of type 'VariationPoint' and initializes the property 'VariationPoint'.
        /// </summary>
        /// <returns><see cref="IVariationPoint"/></returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so any existing variation point is replaced and
            // the new one gets this as its parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates a OCCURRENCE-EXPRESSION object instance of type 'TdEventOccurrenceExpression' and initializes the property 'OccurrenceExpression'.
        /// </summary>
        /// <returns><see cref="ITdEventOccurrenceExpression"/></returns>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            // Replaces any existing occurrence expression; the setter parents the new instance.
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role in which this object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor does
            // not see it at all.
            if (IsDeleted)
            {
                return;
            }

            // Pre-order: this object is visited before its children, and it is visited even when
            // its children will be cut off by the depth limit.
            visitor.Visit(this, role);

            // visit children if maximum level not reached yet
            visitor.CurrentLevel++;

            // Children are visited only while the incremented level is within MaxLevel. For
            // example, entering with CurrentLevel 2 and MaxLevel 2 raises the level to 3, 3 <= 2
            // is false, and no child is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they are non-empty, so an empty collection
                // produces no Visit call for its role.
                if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The reference getters create their containers, so these checks always pass and
                // visiting instantiates all five reference containers.
                if (ClockReferenceRef != null) ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (OccurrenceExpression != null) OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (BswModuleDescriptionRef != null) BswModuleDescriptionRef.AcceptVisitor(visitor, "BswModuleDescriptionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EntryModeDeclarationRef != null) EntryModeDeclarationRef.AcceptVisitor(visitor, "EntryModeDeclarationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ExitModeDeclarationRef != null) ExitModeDeclarationRef.AcceptVisitor(visitor, "ExitModeDeclarationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ModeDeclarationRef != null) ModeDeclarationRef.AcceptVisitor(visitor, "ModeDeclarationRef");
            }

            // Restores the depth so that siblings of this object are visited at the same level; it
            // must stay paired with the increment above.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        ///  Gets the static object type descriptor that applies to this instance.
        /// </summary>
        /// <value>The type descriptor that applies to the class instance.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built only once; later calls return the cached instance shared by every
                // TdEventBswModeDeclaration.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventBswModeDeclaration));

                    _typeDescriptor.XsdName = "TD-EVENT-BSW-MODE-DECLARATION";
                    _typeDescriptor.QualifiedName = "TDEventBswModeDeclaration";
                    _typeDescriptor.Description = "This is used to describe timing events related to the mode communication on BSW level.";
                    // Linking the base descriptor is what lets the inherited identifiable
                    // properties be found for this type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class realizes, from the most specific to the
                    // most general, so that metadata queries by interface succeed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventBswHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add inherited properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    
                    // Add inherited properties
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    
                    // Add inherited properties
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    
                    // Add inherited properties
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventBswHelper.TypeDescriptor.PropertyDescriptors["BswModuleDescriptionRef"]);
                    
                    // Property descriptors are reused from the interface helper descriptors and
                    // looked up by key, so these names must match both the helpers' keys and the
                    // strings compared in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["EntryModeDeclarationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["ExitModeDeclarationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventBswModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["TdEventBswModeDeclarationType"]);

                }
                // Returned with all descriptors filled in on every call after the first.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the metadata object <see cref="ITypeDescriptor"/> that describes the type of this object.
        /// </summary>
        /// <returns><see cref="ITypeDescriptor"/></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance method simply exposes the static descriptor, so every instance reports
            // the same metadata.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the property could be found, otherwise false.</param>
        /// <returns>
        /// Property type is derived from <see cref="IPropertyDescriptor"/>
        /// - <see cref="UnlimitedListPropertyDescriptor"/> returns <see cref="System.Collections.Generic.ICollection{T}"/>
        /// -  <see cref="PrimitiveTypePropertyDescriptor"/>, <see cref="EnumerationPropertyDescriptor"/>, <see cref="ObjectReferencePropertyDescriptor"/>, <see cref="AggregationPropertyDescriptor"/> returns <see cref="System.Object"/>
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves inherited names first; only names it does not recognize
            // reach the comparisons below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                // Returns the container, never null, and creates it if this is the first read.
                return ClockReferenceRef;
            }
            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return OccurrenceExpression;
            }
            if (propertyName == "BswModuleDescriptionRef")
            {
                found = true;
                return BswModuleDescriptionRef;
            }
            if (propertyName == "EntryModeDeclarationRef")
            {
                found = true;
                return EntryModeDeclarationRef;
            }
            if (propertyName == "ExitModeDeclarationRef")
            {
                found = true;
                return ExitModeDeclarationRef;
            }
            if (propertyName == "ModeDeclarationRef")
            {
                found = true;
                return ModeDeclarationRef;
            }
            if (propertyName == "TdEventBswModeDeclarationType")
            {
                found = true;
                // An unset enum is reported as null with found set to true, which keeps a
                // known-but-empty property distinct from an unknown name.
                if (!HasTdEventBswModeDeclarationType)
                    return null;
                return TdEventBswModeDeclarationType;
            }

            // Unknown names leave found as false, so callers further up the chain can try other
            // handlers.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value for the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value for the property.</param>
        /// <returns>true if the value was set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; a true result there means the name belonged to
            // an inherited property.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The 'as' cast turns a value of the wrong type into null, which clears the
                // variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ClockReferenceRef")
            {
                // The reference containers cannot be replaced; asking to set one throws instead of
                // returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModeDeclaration.ClockReferenceRef' is readonly.");
            }
            if (propertyName == "OccurrenceExpression")
            {
                // As with VariationPoint, an incompatible value silently becomes null.
                OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }
            if (propertyName == "BswModuleDescriptionRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModeDeclaration.BswModuleDescriptionRef' is readonly.");
            }
            if (propertyName == "EntryModeDeclarationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModeDeclaration.EntryModeDeclarationRef' is readonly.");
            }
            if (propertyName == "ExitModeDeclarationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModeDeclaration.ExitModeDeclarationRef' is readonly.");
            }
            if (propertyName == "ModeDeclarationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventBswModeDeclaration.ModeDeclarationRef' is readonly.");
            }
            if (propertyName == "TdEventBswModeDeclarationType")
            {
                // Null clears the existence flag and leaves the stored enum value as it was.
                if (value == null)
                {
                    HasTdEventBswModeDeclarationType = false;
                    return true;
                }
                // Unboxing cast: a value that is not a boxed enum or compatible integer, for
                // example a string, throws InvalidCastException.
                TdEventBswModeDeclarationType = (TdEventBswModeDeclarationTypeEnum)value;
                return true;
            }
            // False tells the caller that no property of this class or its base has that name.
            return false;
        }

        /// <summary>
        /// Detaches the instance from the parent object <see cref="DeleteChild"/>.
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Handshake communication with the children
            if (objectToBeDeleted != null)
            {
                // Clear handshake for my children
                objectToBeDeleted.DeleteChild(null);
                // Mark as deleted
                objectToBeDeleted.IsDeleted = true;
            }

            // Find and detach the object to be deleted
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// Each block handles two cases: with a null argument, the call to clear
				// everything, the block clears its slot and falls through to the next; with a
				// specific child, the first block holding that child detaches it and returns.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// A specific fragment was found and removed, so the remaining slots are not
				// checked.
				if (objectToBeDeleted != null) return;
			}

            // Compared by reference, so only the exact instance held here matches.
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
			// Contains receives null when the argument is not an annotation, so only real
			// annotations held here match.
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Clearing goes through the setter; a null value does not touch the old child's
			// ParentElement.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
            // This block returns in both cases, so a null argument ends here after every slot has
            // been cleared.
            if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
            {
                OccurrenceExpression = null;
                return;
            }
            // Reached only for a non-null object not held in any owned slot, including any of the
            // reference containers. By this point that object has already been marked IsDeleted
            // and its own children cleared.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the XML representation of the elements of the object.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; the sequence below must match
            // the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ClockReferenceRef != null)
            {
                // A reference element is written only when it has a target path, so containers
                // created merely by reading the property produce no output.
                if (!string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ClockReferenceRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BswModuleDescriptionRef != null)
            {
                if (!string.IsNullOrEmpty(BswModuleDescriptionRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    BswModuleDescriptionRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (EntryModeDeclarationRef != null)
            {
                if (!string.IsNullOrEmpty(EntryModeDeclarationRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("ENTRY-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    EntryModeDeclarationRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (ExitModeDeclarationRef != null)
            {
                if (!string.IsNullOrEmpty(ExitModeDeclarationRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("EXIT-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ExitModeDeclarationRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (ModeDeclarationRef != null)
            {
                if (!string.IsNullOrEmpty(ModeDeclarationRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ModeDeclarationRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // The enum element appears only when the existence flag is set; otherwise the getter
            // would throw.
            if (HasTdEventBswModeDeclarationType)
            {
                    xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                    // Underscores in the enum member name become hyphens; for example, a member
                    // named A_B is written as "A-B", and ReadElementsFromXml reverses this.
                    xmlWriter.WriteString(TdEventBswModeDeclarationType.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads and parses the elements of the XML representation and initializes the property values of the object.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the first
            // element that belongs to this class.
            base.ReadElementsFromXml(xmlReader);

            // Each check runs once, in sequence, so an element that appears earlier in the list
            // than one already passed is not picked up. For example, if MODE-DECLARATION-REF came
            // before ENTRY-MODE-DECLARATION-REF, the entry reference would not be read here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so assigning its result again
                // only stores the same instance.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the element just parsed, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                // No create call is needed: the lazy getter supplies the container, which then
                // reads its own target.
                ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                // A fresh occurrence expression replaces any existing one before its content is
                // parsed.
                OccurrenceExpression = CreateOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DESCRIPTION-REF")
            {
                BswModuleDescriptionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTRY-MODE-DECLARATION-REF")
            {
                EntryModeDeclarationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXIT-MODE-DECLARATION-REF")
            {
                ExitModeDeclarationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-REF")
            {
                ModeDeclarationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION-TYPE")
            {
                // An empty element leaves the property unset; only the final Read below advances
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text content, which CheckTextNode then validates for this
                    // element.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-BSW-MODE-DECLARATION-TYPE");
                    TdEventBswModeDeclarationTypeEnum value;
                    // Hyphens go back to underscores before parsing. When parsing fails, the
                    // property is not assigned and its flag stays as it was.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "TdEventBswModeDeclarationType"))
                    {
                        TdEventBswModeDeclarationType = value;
                    }
                }
                // Advances past the end tag, or past the empty element, so the caller resumes at
                // the next sibling.
                xmlReader.Read();
            }
        }

        #endregion

    }
}
