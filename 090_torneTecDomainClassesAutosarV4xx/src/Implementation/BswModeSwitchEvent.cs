/*
 * Holds one mode-switch event of a basic software module and moves it between memory, a generic
 * by-name property interface and ARXML. Reference and collection members are created lazily on
 * first read, with this event as their parent. The variation point is only ever set explicitly,
 * and the activation kind carries a separate presence flag. AcceptVisitor, DeleteChild and the XML
 * writer and reader each handle the inherited identifiable members before this class's own
 * members, in one fixed order. The writer emits elements in exactly the order the reader tests for
 * them, so the two methods must change together.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// <para>A BswEvent resulting from a mode switch.</para>
	/// </summary>
    public class BswModeSwitchEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswModeSwitchEvent, IBswScheduleEvent, IBswInternalBehavior_Event
    {
        #region Auto generated Fields
        /// <summary>
        /// Created on the first read of ActivationReasonRepresentationRef and never replaced
        /// afterwards, because that property has no setter and SetPropertyValue rejects the name.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
        /// <summary>
        /// Lazily created list; SetPropertyValue clears and refills this same instance rather than
        /// swapping it, so anyone holding the collection sees the new contents.
        /// </summary>
        private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
        /// <summary>
        /// Shares its element type with _modeIrefs, so DeleteChild and the XML reader tell the two
        /// lists apart by membership and by element name, never by type.
        /// </summary>
        private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
        /// <summary>
        /// Like the activation reason reference, it is built on first read and can be edited
        /// through its own object but not replaced by name.
        /// </summary>
        private IBswModuleEntityObjectRef _startsOnEventRef;
        /// <summary>
        /// Unlike the other members this one stays null until it is assigned through the property,
        /// CreateVariationPoint, SetPropertyValue or the XML reader, and every use tests for null.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Only meaningful while _hasActivation is true; until then the enum default stored here is
        /// never reported as a real setting.
        /// </summary>
        private ModeActivationKind _activation = default(ModeActivationKind);
        /// <summary>
        /// Presence flag for _activation: the Activation setter raises it, and clearing it hides
        /// the stored value without resetting _activation.
        /// </summary>
        private bool _hasActivation;
        /// <summary>
        /// Lazily created list of mode references, written as MODE-IREFS after ACTIVATION and read
        /// back in the same place.
        /// </summary>
        private IModeInBswModuleDescriptionInstanceRefCollection _modeIrefs;
        #endregion
        #region Auto generated Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BswModeSwitchEvent"/> class.
        /// </summary>
        public BswModeSwitchEvent()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BswModeSwitchEvent"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public BswModeSwitchEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswModeSwitchEvent"/> class.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        public BswModeSwitchEvent(string shortName)
            : base(shortName)
        {
        }
        #endregion
        #region Auto generated Properties
        /// <summary>
        /// Gets the activation reason representation reference.
        /// </summary>
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            // The first access creates an empty reference owned by this event, so the property
            // never returns null and merely reading it makes the reference exist.
            get
            {
                if (this._activationReasonRepresentationRef == null)
                {
                    this._activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return this._activationReasonRepresentationRef;
            }
        }

        /// <summary>
        /// Gets the context limitation refs.
        /// </summary>
        public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
        {
            // Same lazy pattern: every read after the first returns the same collection instance,
            // so the reference can be cached by callers.
            get
            {
                if (this._contextLimitationRefs == null)
                {
                    this._contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
                }
                return this._contextLimitationRefs;
            }
        }

        /// <summary>
        /// Gets the disabled in mode irefs.
        /// </summary>
        public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
        {
            get
            {
                if (this._disabledInModeIrefs == null)
                {
                    this._disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }
                return this._disabledInModeIrefs;
            }
        }

        /// <summary>
        /// Gets the starts on event reference.
        /// </summary>
        public IBswModuleEntityObjectRef StartsOnEventRef
        {
            // The first read creates an empty reference; XML output skips it until its target path
            // is filled in.
            get
            {
                if (this._startsOnEventRef == null)
                {
                    this._startsOnEventRef = new BswModuleEntityObjectRef(this);
                }
                return this._startsOnEventRef;
            }
        }

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // Returns null until a point has been assigned; nothing is created here, unlike the
            // reference and collection getters.
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is re-parented to this event; assigning null just drops
                // the field and leaves the replaced point untouched.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Defines which mode activation kind (e.g. ON_ENTRY, ON_EXIT) lead to the start of the BswModuleEntity.</para>
        /// </summary>
        public ModeActivationKind Activation
        {
            get
            {
                // Reading an unset activation throws instead of returning the enum default, so
                // callers that may see an absent value should test HasActivation first or use
                // GetPropertyValue, which yields null in that case.
                if (!HasActivation)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModeSwitchEvent.Activation' failed. A value must be assigned first.");
                }
                return this._activation;
            }
            set
            {
                this._activation = value;
                // Assigning any value, including the enum default, marks the property as present.
                HasActivation = true;
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether this property has a value or not.
		/// </summary>
		public bool HasActivation
		{
			get
			{
				return _hasActivation;
			}
			set
			{
				// Setting false hides the stored value without changing it; setting true directly
				// exposes whatever _activation holds, at first the enum default.
				_hasActivation = value;
			}
		}

        /// <summary>
        /// Gets the mode irefs.
        /// </summary>
        public IModeInBswModuleDescriptionInstanceRefCollection ModeIrefs
        {
            get
            {
                if (this._modeIrefs == null)
                {
                    this._modeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }
                return this._modeIrefs;
            }
        }
        #endregion
        #region IAutosarObject Members

        /// <summary>
        /// Gets the referrable child object with the specified short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the inherited description, admin data, introduction and annotations,
                // then the variation point, and returns the first non-null hit; the references and
                // mode lists are not searched, and null means no match anywhere.
                IAutosarReferrableObject res = null;
                if (this.Desc != null)
                {
                    res = this.Desc[shortName];
                    if (res != null)
                    {
                        return res;
                    }
                }

                if (this.AdminData != null)
                {
                    res = this.AdminData[shortName];
                    if (res != null)
                    {
                        return res;
                    }
                }

                if (this.Introduction != null)
                {
                    res = this.Introduction[shortName];
                    if (res != null)
                    {
                        return res;
                    }
                }

                res = this.Annotations[shortName];
                if (res != null)
                {
                    return res;
                }

                if (this.VariationPoint != null)
                {
                    // The variation point is searched last, so a name also found in an inherited
                    // member resolves to that member instead.
                    res = this.VariationPoint[shortName];
                    if (res != null)
                    {
                        return res;
                    }
                }

                return null;
            }
        }
        #endregion
        #region Auto generated Methods
        /// <summary>
        /// Creates the variation point.
        /// </summary>
        /// <returns>The object that has been created.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing point through the property setter, which makes this event the
            // parent of the new point; the old point is not deleted.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion
        #region IAutosarObjectBase Members
        /// <summary>
        /// Method to support the Visitor pattern. Calls the Visit-method on the IVisitor interface and calls
        /// visit method on all the children of the object.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Skipping a deleted object here also leaves its whole subtree out of the walk.
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees this object before any of its children, at the level the caller
            // passed in.
            visitor.Visit(this, role);
            // Children are visited one level deeper: if CurrentLevel already equalled MaxLevel on
            // entry, it now exceeds it and every branch below is skipped, so only this object
            // itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The getter creates the reference when it is absent, so this null test always passes
            // and the visit itself may add an empty reference to the object.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
            {
                this.ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
            }
            // Empty collections are skipped, but reading Count still creates the collection
            // instance if it did not exist yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextLimitationRefs.Count > 0)
            {
                this.ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DisabledInModeIrefs.Count > 0)
            {
                this.DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartsOnEventRef != null)
            {
                this.StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModeIrefs.Count > 0)
            {
                this.ModeIrefs.AcceptVisitor(visitor, "ModeIrefs");
            }
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // object.
            visitor.CurrentLevel--;
        }
        #endregion
        #region IObjectWithTypeDescriptor Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then shared by every instance; the base
                // descriptor link lets reflective callers reach the inherited identifiable
                // properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModeSwitchEvent));
                    _typeDescriptor.XsdName = "BSW-MODE-SWITCH-EVENT";
                    _typeDescriptor.QualifiedName = "BswModeSwitchEvent";
                    _typeDescriptor.Description = "A BswEvent resulting from a mode switch.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface this class realizes, from the most specific up to the
                    // generic object interface, so descriptor-driven code can match it by any of
                    // them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModeSwitchEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswScheduleEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper descriptors by
                    // name, so each name here must match a property defined in that helper's
                    // descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModeSwitchEventHelper.TypeDescriptor.PropertyDescriptors["Activation"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModeSwitchEventHelper.TypeDescriptor.PropertyDescriptors["ModeIrefs"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region IObjectWithMetaObject Members
        /// <summary>
        /// Gets the type descriptor of this object.
        /// </summary>
        /// <returns>The type descriptor for the object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so all instances report the same descriptor
            // object.
            return TypeDescriptor;
        }


        /// <summary>
        /// returns the value of the given property
        /// </summary>
        /// <remarks>Supported properties are:
        /// <list type="bullet">
        /// <item><description>"ActivationReasonRepresentationRef": read-only property 'ActivationReasonRepresentationRef'.</description></item>
        /// <item><description>"ContextLimitationRefs": read-only property 'ContextLimitationRefs'.</description></item>
        /// <item><description>"DisabledInModeIrefs": read-only property 'DisabledInModeIrefs'.</description></item>
        /// <item><description>"StartsOnEventRef": read-only property 'StartsOnEventRef'.</description></item>
        /// <item><description>"VariationPoint": property 'VariationPoint'.</description></item>
        /// <item><description>"Activation": property 'Activation'.</description></item>
        /// <item><description>"ModeIrefs": read-only property 'ModeIrefs'.</description></item>
        /// </list></remarks>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Is set to true if external methods of old meta class could have a look else the processing is done within this method</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; this class only looks at the name when the
            // base reports it was not found, so a name known to both is answered by the base.
            object returnObject = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnObject;
            }
            if (propertyName == ("ActivationReasonRepresentationRef"))
            {
                found = true;
                // Returns the lazily created reference itself, so a by-name read also creates it
                // on first use.
                return this.ActivationReasonRepresentationRef;
            }
            if (propertyName == ("ContextLimitationRefs"))
            {
                found = true;
                return this.ContextLimitationRefs;
            }
            if (propertyName == ("DisabledInModeIrefs"))
            {
                found = true;
                return this.DisabledInModeIrefs;
            }
            if (propertyName == ("StartsOnEventRef"))
            {
                found = true;
                return this.StartsOnEventRef;
            }
            if (propertyName == ("VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == ("Activation"))
            {
                found = true;
                // Unlike the Activation getter, an unset value yields null here rather than an
                // exception.
                if (this.HasActivation)
                {
                    // A set value comes back boxed as ModeActivationKind.
                    return this.Activation;
                }
                return null;
            }
            if (propertyName == ("ModeIrefs"))
            {
                found = true;
                return this.ModeIrefs;
            }
            // Tells the caller that neither this class nor its base knows the name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the action was successful or false otherwise.</returns>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">Is thrown if the property is a read-only object reference.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets the first chance; only names it does not handle fall through to the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == ("ActivationReasonRepresentationRef"))
            {
                // The reference can be edited through its own object but not replaced, so
                // assigning it by name always throws.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeSwitchEvent.ActivationReasonRepresentationRef' is readonly.");
            }
            if (propertyName == ("ContextLimitationRefs"))
            {
                // The collection is emptied before the new items are enumerated; if the value is
                // null or not an enumerable of this element type, the as cast yields null, the
                // foreach throws NullReferenceException, and the list stays empty.
                this.ContextLimitationRefs.Clear();
                foreach (IBswDistinguishedPartitionObjectRef arObject in (value as IEnumerable<IBswDistinguishedPartitionObjectRef>))
                {
                    this.ContextLimitationRefs.Add(arObject);
                }
                // Returns true after any successful refill, including one with zero items, which
                // leaves the list empty.
                return true;
            }
            if (propertyName == ("DisabledInModeIrefs"))
            {
                this.DisabledInModeIrefs.Clear();
                foreach (IModeInBswModuleDescriptionInstanceRef arObject in (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>))
                {
                    this.DisabledInModeIrefs.Add(arObject);
                }
                return true;
            }
            if (propertyName == ("StartsOnEventRef"))
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeSwitchEvent.StartsOnEventRef' is readonly.");
            }
            if (propertyName == ("VariationPoint"))
            {
                // A value of another type becomes null through the as cast and clears the
                // variation point rather than failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == ("Activation"))
            {
                // Null is how the optional activation is unset by name: only the flag is cleared,
                // and the old value stays stored but hidden.
                if (value == null)
                {
                    this.HasActivation = false;
                    return true;
                }
                // A non-null value must unbox to ModeActivationKind or the cast throws
                // InvalidCastException; on success the setter also raises HasActivation.
                this.Activation = (ModeActivationKind)value;
                return true;
            }
            if (propertyName == ("ModeIrefs"))
            {
                this.ModeIrefs.Clear();
                // Same clear-then-add refill as the other lists, for the mode references.
                foreach (IModeInBswModuleDescriptionInstanceRef arObject in (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>))
                {
                    this.ModeIrefs.Add(arObject);
                }
                return true;
            }
            // Returning false tells the caller that neither this class nor its base owns the name.
            return false;
        }
        #endregion
        #region IAutosarObject Members
        /// <summary>
        /// Deletes the specified child of this object. This operation is recursive because the method is also called for all child of this object.
        /// If the parameter objectToBeDeleted is null then all children of this object are deleted and the method is not called recursively.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If this parameter is null then all children of this object are deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Is thrown if the objectToBeDeleted is not a child of the parent object.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child is first emptied of its own children and flagged deleted, and only
            // then detached from whichever member below holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Both mode lists hold the same element type, so Contains decides which list owns the
            // object; DisabledInModeIrefs is checked first.
            if (objectToBeDeleted == null || this.DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
            {
                this.DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
            {
                this.ContextLimitationRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Matched by reference identity; clearing goes through the setter, which does nothing
            // to the removed point.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
            {
                this.ModeIrefs.DeleteChild(objectToBeDeleted);
                // The last branch returns in both cases, so the exception below is reached only
                // for a non-null object found in none of the checked members.
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		#endregion
        #region IXmlFormat members

        /// <summary>
        /// This method just overrides the base implementation and can be ignored by the user.
        /// Writes the properties and child objects of this object to the given xml stream.
        /// </summary>
        /// <param name="xmlWriter">The xml writer to be used for the xml serialization.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes the identifiable elements first; everything after follows the order
            // ReadElementsFromXml tests for, and reordering either method breaks reading output
            // from the other.
            base.WriteElementsAsXml(xmlWriter); //ar:identifiable: SHORT-NAME,SHORT-NAME-FRAGMENTS,LONG-NAME,DESC,ADMIN-DATA,INTRODUCTION,ANNOTATIONS
            // A reference is written only when it has a target path, so an empty lazily created
            // reference produces no element; reading the property here still creates it if absent.
            if (this.ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Lists are written as a plural wrapper holding one singular element per item, and an
            // empty list writes no wrapper at all.
            if (this.ContextLimitationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IBswDistinguishedPartitionObjectRef arObject in this.ContextLimitationRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    arObject.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.DisabledInModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IModeInBswModuleDescriptionInstanceRef arObject in this.DisabledInModeIrefs)
                {
                    // Each item is cast to the concrete ModeInBswModuleDescriptionInstanceRef
                    // before writing, so an item of any other implementation of the interface
                    // throws InvalidCastException.
                    xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    ((ModeInBswModuleDescriptionInstanceRef)arObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written after the disabled-mode list and before the variation point, the position
            // where the reader looks for it.
            if (this.StartsOnEventRef != null && !string.IsNullOrEmpty(this.StartsOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.StartsOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The value is written only when present, with underscores in the enum name turned
            // into hyphens; a member named ON_ENTRY would appear as ON-ENTRY.
            if (this.HasActivation)
            {
                xmlWriter.WriteStartElement("ACTIVATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Activation.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.ModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // Uses the same concrete cast as the disabled-mode list, so the same type rule
                // applies to mode references.
                foreach (IModeInBswModuleDescriptionInstanceRef arObject in this.ModeIrefs)
                {
                    xmlWriter.WriteStartElement("MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    ((ModeInBswModuleDescriptionInstanceRef)arObject).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method just overrides the base implementation and can be ignored by the user. It overrides the ReadElementsFromXml method of the base class to read elements in the given order.
        /// Reads the properties and child objects of this object from the given xml stream.
        /// It is assumed that the given xml reader points to the outer xml node of this object.
        /// </summary>
        /// <param name="xmlReader">The xml reader to be used for the xml deserialization.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the base has consumed the identifiable elements, the reader rests on the next
            // node, and each optional element below is tested once, in writer order.
            base.ReadElementsFromXml(xmlReader); //ar:identifiable: SHORT-NAME,SHORT-NAME-FRAGMENTS,LONG-NAME,DESC,ADMIN-DATA,INTRODUCTION,ANNOTATIONS
            // A missing element leaves the reader where it is for the next test; since no test
            // loops back, an element appearing out of this order is not matched by this method.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("ACTIVATION-REASON-REPRESENTATION-REF")))
            {
                // Fills the existing lazily created reference, then Read moves the reader on to
                // the next node.
                this.ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("CONTEXT-LIMITATION-REFS")))
            {
                // A self-closing wrapper has no children, so the loop is skipped and the single
                // Read after it moves past the wrapper.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the first child; the loop then adds one new item per singular
                    // element until it meets the wrapper's end tag, which the Read after the loop
                    // consumes.
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("CONTEXT-LIMITATION-REF")))
                        {
                            // AddNew appends an empty item to the list before it reads its
                            // content, so items keep document order.
                            this.ContextLimitationRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == ("CONTEXT-LIMITATION-REFS")))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper is passed to the shared handler,
                            // with the wrapper's name as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("DISABLED-IN-MODE-IREFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("DISABLED-IN-MODE-IREF")))
                        {
                            // Same append-then-read step as for partitions, so disabled modes keep
                            // the order in which they appear in the file.
                            this.DisabledInModeIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == ("DISABLED-IN-MODE-IREFS")))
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
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("STARTS-ON-EVENT-REF")))
            {
                // Fills the reference that the getter creates on demand; an absent element leaves
                // it empty.
                this.StartsOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("VARIATION-POINT")))
            {
                // CreateVariationPoint replaces any existing point with a new one parented to this
                // event, which then reads its own content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("ACTIVATION")))
            {
                // An empty ACTIVATION element leaves the activation unset.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text content, which CheckTextNode inspects before it is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACTIVATION");
                    ModeActivationKind parsed;
                    // Hyphens are turned back into underscores before parsing, so ON-ENTRY is
                    // parsed as ON_ENTRY; if parsing fails the property stays unset rather than
                    // taking a default.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsed, this, "Activation"))
                    {
                        this.Activation = parsed;
                    }
                }
                // ReadContentAsString stops on the end tag, so this Read moves past it; for an
                // empty element it moves past the element itself.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("MODE-IREFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == ("MODE-IREF")))
                        {
                            // Mode references are appended in document order, exactly like the
                            // disabled-mode list.
                            this.ModeIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == ("MODE-IREFS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-IREFS");
                        }
                    }
                }
                // Consumes the MODE-IREFS end tag or the self-closing element, leaving the reader
                // on whatever follows this event's last element.
                xmlReader.Read();
            }
        }
        #endregion
    }}
