/*
 * Models a timing constraint for an event that occurs sporadically. It holds trace references, a
 * timing-condition reference, an event reference, an optional variation point and four optional
 * multidimensional time values on top of the inherited identifiable-object data. The three
 * reference members are created on first read. The variation point and the time values stay null
 * until they are set or created, and each setter makes a new value point back to this object as
 * its parent. The visitor walk, the static type descriptor, XML writing and XML reading all use
 * one child order: trace refs, timing condition ref, variation point, event ref, minimum and
 * maximum inter-arrival time, jitter, period. Reading depends on that order because each optional
 * element is looked for only once. Property access by name asks the base class first, while
 * deletion and short-name lookup walk the inherited slots themselves before the ones declared
 * here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;








    /// <summary>
    /// ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations are used below
    /// but not declared in this class; they come from AutosarIdentifiableObject.
    /// </summary>
    public class SporadicEventTriggering : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, ISporadicEventTriggering, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, IIdentifiable, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, IEventTriggeringConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {

        #region constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="SporadicEventTriggering"/> class.
        /// </summary>
        public SporadicEventTriggering()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="SporadicEventTriggering"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SporadicEventTriggering(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="SporadicEventTriggering"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public SporadicEventTriggering(string shortName) : 
                base(shortName)
        {
        }


        #endregion


        #region IReferenceBaseSporadicEventTriggering members


        /// <summary>
        /// Gets the trace refs.
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            // Built on first read with this object as owner, so the property never returns null
            // and callers can add entries to it directly; later reads return the same collection
            // instance.
            get
            {
                if (this._traceRefs == null)
                {
                    this._traceRefs = new TraceableObjectRefCollection(this);
                }
                return this._traceRefs;
            }
        }
        /// <summary>
        /// Null until TraceRefs is first read, which is why code in this class always goes through
        /// the property rather than the field.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;


        /// <summary>
        /// Gets the timing condition ref.
        /// </summary>
        public ITimingConditionObjectRef TimingConditionRef
        {
            // Reading creates an empty reference owned by this object. There is no setter, so the
            // target is changed on the returned object, and SetPropertyValue refuses to replace
            // it.
            get
            {
                if (this._timingConditionRef == null)
                {
                    this._timingConditionRef = new TimingConditionObjectRef(this);
                }
                return this._timingConditionRef;
            }
        }
        private ITimingConditionObjectRef _timingConditionRef;


        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is given this object as its parent; assigning null just
                // clears the field and leaves the previous value's ParentElement as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint;


        /// <summary>
        /// Gets the event ref.
        /// </summary>
        public ITimingDescriptionEventObjectRef EventRef
        {
            // Created on first read like TimingConditionRef, so callers never receive null and
            // fill the returned reference in place.
            get
            {
                if (this._eventRef == null)
                {
                    this._eventRef = new TimingDescriptionEventObjectRef(this);
                }
                return this._eventRef;
            }
        }
        private ITimingDescriptionEventObjectRef _eventRef;


        /// <summary>
        /// Gets or sets the minimum inter arrival time.
        /// </summary>
        public IMultidimensionalTime MinimumInterArrivalTime
        {
            // Optional slot: it stays null until set or created with
            // CreateMinimumInterArrivalTime, and visiting, XML writing and deletion all skip it
            // while it is null.
            get
            {
                return this._minimumInterArrivalTime;
            }
            set
            {
                this._minimumInterArrivalTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IMultidimensionalTime _minimumInterArrivalTime;


        /// <summary>
        /// Gets or sets the maximum inter arrival time.
        /// </summary>
        public IMultidimensionalTime MaximumInterArrivalTime
        {
            get
            {
                return this._maximumInterArrivalTime;
            }
            set
            {
                // Same parent wiring as the other time slots; the four slots share one type but
                // are independent, so each needs its own instance.
                this._maximumInterArrivalTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IMultidimensionalTime _maximumInterArrivalTime;


        /// <summary>
        /// Gets or sets the jitter.
        /// </summary>
        public IMultidimensionalTime Jitter
        {
            get
            {
                return this._jitter;
            }
            set
            {
                // Null means no jitter is recorded, and no JITTER element is written for it.
                this._jitter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IMultidimensionalTime _jitter;


        /// <summary>
        /// Gets or sets the period.
        /// </summary>
        public IMultidimensionalTime Period
        {
            get
            {
                return this._period;
            }
            set
            {
                // Null means no period is recorded; the setter wires the parent exactly as the
                // other time slots do.
                this._period = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IMultidimensionalTime _period;
        #endregion



        #region implicit ar-path methods
        /// <summary>
        /// Resolves one short-name step by asking Desc, AdminData, Introduction, Annotations and
        /// finally the variation point, returning the first non-null match. The trace, condition
        /// and event references and the time values are not searched. Example: if both Desc and
        /// Annotations hold a child with the requested short name, the one under Desc is returned.
        /// Null means nothing matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject child;
                if (this.Desc != null)
                {
                    child = this.Desc[shortName];
                    if (child != null)
                        return child;
                }
                if (this.AdminData != null)
                {
                    child = this.AdminData[shortName];
                    if (child != null)
                        return child;
                }
                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null)
                        return child;
                }
                child = this.Annotations[shortName];
                if (child != null)
                    return child;
                // The variation point is consulted last, after every inherited container has
                // failed to match.
                if (this.VariationPoint != null)
                {
                    child = this.VariationPoint[shortName];
                    if (child != null)
                        return child;
                }
                return null;
            }
        }

        #endregion




        #region Create simple and block subelements methods.


        /// <summary>
        /// Creates the variation point.
        /// </summary>
        /// <returns>Returns the new created variation point.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Always replaces any current variation point with a fresh one from the shared
            // factory; because the property setter is used, the new object's parent becomes this
            // element. The old object is not flagged as deleted here.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }


        /// <summary>
        /// Creates the minimum inter arrival time.
        /// </summary>
        /// <returns>Returns the new created multidimensional time.</returns>
        public IMultidimensionalTime CreateMinimumInterArrivalTime()
        {
            // Each Create method discards the slot's current value and returns the newly stored
            // one, which ReadElementsFromXml relies on to fill a fresh object.
            this.MinimumInterArrivalTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.MinimumInterArrivalTime;
        }


        /// <summary>
        /// Creates the maximum inter arrival time.
        /// </summary>
        /// <returns>Returns the new created multidimensional time.</returns>
        public IMultidimensionalTime CreateMaximumInterArrivalTime()
        {
            this.MaximumInterArrivalTime = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.MaximumInterArrivalTime;
        }


        /// <summary>
        /// Creates the jitter.
        /// </summary>
        /// <returns>Returns the new created multidimensional time.</returns>
        public IMultidimensionalTime CreateJitter()
        {
            this.Jitter = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.Jitter;
        }


        /// <summary>
        /// Creates the period.
        /// </summary>
        /// <returns>Returns the new created multidimensional time.</returns>
        public IMultidimensionalTime CreatePeriod()
        {
            // The returned object is the instance now held by the slot, so callers can fill it in
            // place without assigning it again.
            this.Period = V4xxMain.Factory.CreateMultidimensionalTime();
            return this.Period;
        }


        #endregion


        #region Implementation of IAutosarElement Members

        /// <summary>
        /// Accepts visitor in every subtree of every property of current element.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, so a visitor never reaches
            // elements flagged by DeleteChild.
            if (this.IsDeleted)
            {
                return;
            }

            // The element itself is visited at the current level before the level is raised for
            // its children.
            visitor.Visit(this, role);
            

            #region Visit children
            // Children count as one level deeper. Example: with MaxLevel 0 and CurrentLevel 0,
            // this element is visited, the level becomes 1, every check below fails and no child
            // is visited, then the final decrement brings the level back to 0.
            visitor.CurrentLevel++;


            // Each child visit passes its property name as the role, so a visitor can tell which
            // slot a child came from; empty collections and null slots produce no visit.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
 
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
    
      
            // Visit children of SporadicEventTriggering
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading TraceRefs creates the collection if needed, so the Count test here never
                // meets null.
                if (this.TraceRefs.Count > 0)
                {
                    this.TraceRefs.AcceptVisitor(visitor, "TraceRefs");
                }
            }
        
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference if it is missing, so this reference is visited
                // even when it has no target path, unlike in WriteElementsAsXml, which also tests
                // TargetPath.
                if (this.TimingConditionRef != null)
                {
                    this.TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
                }
            }
  
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // As with TimingConditionRef, the event reference is created on demand and is
                // therefore present for the visitor here.
                if (this.EventRef != null)
                {
                    this.EventRef.AcceptVisitor(visitor, "EventRef");
                }
            }
    
            // The time values are visited in the same order in which they are declared and
            // serialized.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MinimumInterArrivalTime != null)
                {
                    this.MinimumInterArrivalTime.AcceptVisitor(visitor, "MinimumInterArrivalTime");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MaximumInterArrivalTime != null)
                {
                    this.MaximumInterArrivalTime.AcceptVisitor(visitor, "MaximumInterArrivalTime");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Jitter != null)
                {
                    this.Jitter.AcceptVisitor(visitor, "Jitter");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Period != null)
                {
                    this.Period.AcceptVisitor(visitor, "Period");
                }
            }

            // Restores the level raised before the children, so the caller's next sibling is
            // checked against MaxLevel at the right depth.
            visitor.CurrentLevel--;

            #endregion // Have children
        }


        #endregion


        #region Static TypeDescriptor

        /// <summary>
        /// Gets or sets the static type descriptor.
        /// </summary>
        /// <value>The static type descriptor.</value>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Built once on first access and cached in a static field shared by every instance;
            // later reads return the same descriptor.
            get
            {
                if (_typeDescriptor == null)
                {
                    // Records the XML element name, the qualified type name and a description.
                    // BaseTypeDescriptor chains this descriptor to the one of
                    // AutosarIdentifiableObject.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SporadicEventTriggering));
                    _typeDescriptor.XsdName = "SPORADIC-EVENT-TRIGGERING";
                    _typeDescriptor.QualifiedName = "SporadicEventTriggering";
                    _typeDescriptor.Description = "Describes the behavior of an event which occurs occasionally or singularly.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers every interface this type realizes through the descriptor of that
                    // interface's helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface that declares each
                    // property rather than built here. They are added in the same order in which
                    // the XML elements are written and read, and each string key must match a name
                    // in that helper's descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);

                    _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    _typeDescriptor.PropertyDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);

                    _typeDescriptor.PropertyDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MinimumInterArrivalTime"]);

                    _typeDescriptor.PropertyDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["MaximumInterArrivalTime"]);

                    _typeDescriptor.PropertyDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["Jitter"]);

                    _typeDescriptor.PropertyDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor.PropertyDescriptors["Period"]);

                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Shared across all instances and filled by the TypeDescriptor getter.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion


        #region GetTypeDescriptor
        /// <summary>
        /// Gets the type descriptor of the Type.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Returns this class's static descriptor, so a caller holding a base-class reference
            // still gets this type's metadata and not the descriptor hidden by the new modifier.
            return TypeDescriptor;
        }
        #endregion


        #region Property get/set method
        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">if set to <c>true</c> if the property found.</param>
        /// <returns>The value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first; a base match returns at
            // once, so the switch below only sees names the base did not recognize.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            // Names are matched exactly and case-sensitively. Reading TraceRefs,
            // TimingConditionRef or EventRef through this method creates them if they do not exist
            // yet.
            switch (propertyName)
            {

                case "TraceRefs":
                    found = true;
                    return TraceRefs;

                case "TimingConditionRef":
                    found = true;
                    return TimingConditionRef;

                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;

                case "EventRef":
                    found = true;
                    return EventRef;

                case "MinimumInterArrivalTime":
                    found = true;
                    return MinimumInterArrivalTime;

                case "MaximumInterArrivalTime":
                    found = true;
                    return MaximumInterArrivalTime;

                case "Jitter":
                    found = true;
                    return Jitter;

                case "Period":
                    found = true;
                    return Period;
            }
            // An unknown name sets found to false and returns null, so callers must check found to
            // tell an unknown name from a property whose value is null.
            found = false;
            return null;
        }


        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>True if success</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; a true result there ends the
            // lookup before the members declared here are tried.
            if (base.SetPropertyValue(propertyName,value))
                        return true;

            switch (propertyName)
            {

                // The collection's contents are replaced: it is emptied first, then each element
                // of the supplied sequence is added in order. A value that is not an IEnumerable
                // of ITraceableObjectRef becomes null through the as cast, and iterating over it
                // throws NullReferenceException after the collection has already been cleared.
                case "TraceRefs":
                    this.TraceRefs.Clear();
                    foreach(ITraceableObjectRef o in value as IEnumerable<ITraceableObjectRef>)
                        this.TraceRefs.Add(o);
                    return true;

                // The single references cannot be replaced by name; callers change the target on
                // the object the property returns.
                case "TimingConditionRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SporadicEventTriggering.TimingConditionRef' is readonly.");

                case "VariationPoint":
                    // The as cast turns a value of any other type into null, which clears the
                    // variation point instead of raising an error.
                    this.VariationPoint = value as IVariationPoint;
                    return true;

				case "EventRef":
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SporadicEventTriggering.EventRef' is readonly.");

                // The time slots convert the value the same way: a value of the wrong type clears
                // the slot, and a matching value is given this object as its parent by the setter.
                case "MinimumInterArrivalTime":
                    MinimumInterArrivalTime = value as IMultidimensionalTime; 
                    return true;

                case "MaximumInterArrivalTime":
                    MaximumInterArrivalTime = value as IMultidimensionalTime; 
                    return true;

                case "Jitter":
                    Jitter = value as IMultidimensionalTime; 
                    return true;

                case "Period":
                    Period = value as IMultidimensionalTime; 
                    return true;
			}

			// False tells the caller that the name belongs neither to this class nor to its base.
			return false;
		}
		#endregion


		
        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own DeleteChild is called with null, which in this class clears every
            // child slot, and the target is then flagged IsDeleted, which makes AcceptVisitor skip
            // it.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
            {
                // Collection slots hand removal to the collection itself; for a null argument the
                // collection's DeleteChild also receives null.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            
            // Single slots are matched by reference equality with the argument and then set to
            // null.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if(objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if(objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

            // The as cast yields null for an object of another type, and the Contains test then
            // decides whether this branch applies.
            if (objectToBeDeleted == null || this.TraceRefs.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.ITraceableObjectRef))
            {
                this.TraceRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }

			
            // Setting these slots to null goes through the property setters, which assign only the
            // field when the value is null.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if(objectToBeDeleted != null) return;
            }
			
            if (objectToBeDeleted == null || this.MinimumInterArrivalTime == objectToBeDeleted)
            {
                this.MinimumInterArrivalTime = null;
                if(objectToBeDeleted != null) return;
            }
			
            if (objectToBeDeleted == null || this.MaximumInterArrivalTime == objectToBeDeleted)
            {
                this.MaximumInterArrivalTime = null;
                if(objectToBeDeleted != null) return;
            }
			
            if (objectToBeDeleted == null || this.Jitter == objectToBeDeleted)
            {
                this.Jitter = null;
                if(objectToBeDeleted != null) return;
            }
			
            // Worked case: DeleteChild(null) clears the name fragments, annotations and trace
            // refs, sets LongName, Desc, AdminData, Introduction, the variation point and all four
            // time values to null, and returns here. This call does not flag this object itself as
            // deleted.
            if (objectToBeDeleted == null || this.Period == objectToBeDeleted)
            {
                this.Period = null;
                return;
            }

			  // This is reached only when a non-null object matches none of the owned slots.
			  // The single references TimingConditionRef and EventRef are not checked above, so
			  // passing one of them ends up here.
			  throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }





        #region Implementation of IXmlFormat Member

        /// <summary>
        /// Writes the elements as XML.
        /// </summary>
        /// <param name="xmlWriter">xml writer, which writes to the xml file.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write children of SporadicEventTriggering

            base.WriteElementsAsXml(xmlWriter);

            // The base class writes the inherited elements first. The members below follow in the
            // fixed order that ReadElementsFromXml expects, because the reader looks for each
            // element only once and in this sequence.
            if (this.TraceRefs.Count > 0)
            {
                // The wrapper is left out entirely for an empty collection; each entry gets its
                // own TRACE-REF element around the content that the reference writes itself.
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach(ITraceableObjectRef o in this.TraceRefs)
                {
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    o.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
                
            // A reference with a null or empty target path counts as unset and is not written, so
            // references that were created on first read but never targeted produce no empty
            // element.
            if (this.TimingConditionRef != null && !string.IsNullOrEmpty(this.TimingConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TimingConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
                
            if (this.VariationPoint != null)
            {
                // Complex children are wrapped in an element named for their role, and the child
                // writes only its contents.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }

            if (this.EventRef != null && !string.IsNullOrEmpty(this.EventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
                
            // Each time value is written only when its slot is set, under its own element name.
            if (this.MinimumInterArrivalTime != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.ArNamespaceUrl);
                this.MinimumInterArrivalTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }

            if (this.MaximumInterArrivalTime != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.ArNamespaceUrl);
                this.MaximumInterArrivalTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }

            if (this.Jitter != null)
            {
                xmlWriter.WriteStartElement("JITTER", XmlFormatHelpers.ArNamespaceUrl);
                this.Jitter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }

            if (this.Period != null)
            {
                xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                this.Period.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }
        }
        /// <summary>
        /// Reads the elements from XML.
        /// </summary>
        /// <param name="xmlReader"> xml reader, which reads from the xml file. </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Read children of SporadicEventTriggering
            
            base.ReadElementsFromXml(xmlReader);

            // Each block below expects the reader on the next sibling element and tests it once.
            // An element out of sequence is therefore not consumed by this method and stays under
            // the reader for the caller.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                // A self-closing TRACE-REFS has no end tag and no entries, so it is passed over by
                // the single Read below.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps inside the wrapper; the loop then takes TRACE-REF entries until it
                    // reaches the matching end tag.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                        {
                            // Each entry is appended as a new reference owned by the collection
                            // and filled from the current element, then the reader moves one node
                            // on.
                            this.TraceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
                        {
                            break;
                        }
                        // Any other node inside the wrapper goes to the shared handler, with the
                        // wrapper's name as context.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
                    }
                }
                // Moves past the end tag, or past the self-closing element, so the next block sees
                // the following sibling.
                xmlReader.Read();
            }
                
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
            {
            
                // The existing reference, created on first read, is filled in place, because the
                // property cannot be replaced.
                this.TimingConditionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
                
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any current one before it is filled from the
                // element.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
                
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
            {
            
                // Filled in place exactly like the timing condition reference above.
                this.EventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
                        
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-INTER-ARRIVAL-TIME")
            {
                // Each time value is read into a newly created object owned by this element.
                // Example: input holding MINIMUM-INTER-ARRIVAL-TIME and PERIOD but no JITTER fills
                // those two slots and leaves MaximumInterArrivalTime and Jitter as they were.
                this.MinimumInterArrivalTime = this.CreateMinimumInterArrivalTime();
                this.MinimumInterArrivalTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-INTER-ARRIVAL-TIME")
            {
                this.MaximumInterArrivalTime = this.CreateMaximumInterArrivalTime();
                this.MaximumInterArrivalTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "JITTER")
            {
                this.Jitter = this.CreateJitter();
                this.Jitter.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIOD")
            {
                this.Period = this.CreatePeriod();
                this.Period.ReadFromXml(xmlReader);
                // After this last block the reader rests on whatever follows the last recognized
                // element, which is left for the caller to handle.
                xmlReader.Read();
            }

        }
        #endregion
    }
}
