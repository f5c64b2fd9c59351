using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// The OFFSET-TIMING-CONSTRAINT contains information about a specific offset in time.
    ///</summary>
    public class OffsetTimingConstraint : AutosarIdentifiableObject, IOffsetTimingConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        #region Constructors/Destructors
        /// <summary>
        ///  Object initializer parameter less constructor.
        /// </summary>
        public OffsetTimingConstraint()
        {
        }

        /// <summary>
        ///  Constructor for setting parent element.
        /// </summary>
        /// <param name="parent">Takes the parent element of an element.</param>
        public OffsetTimingConstraint(IAutosarObjectBase parent) : base (parent)
        {
        }

        /// <summary>
        /// Constructor for setting shortname for element.
        /// </summary>
        /// <param name="shortName">Takes element's shortName as parameter which follows the rule specified in AutosarIdentifiableObject class.</param>
        public OffsetTimingConstraint(string shortName) : base (shortName)
        {
        }
        #endregion /* Constructors/Destructors */

        #region IOffsetTimingConstraint::TraceRefs
        /// <summary>
        /// This is created on first access by the getter, so callers never see null here.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs = null;
        /// <summary>
        /// Multi Link member accessor.
        /// </summary>
        ///<remarks>
        /// The Multi link member holds a collection of child objects of the parent.
        /// This information is needed to complete AUTOSAR xml file.It is added as child elements of the collection object when tool imports 
        /// AUTOSAR xml files.
        ///
        /// Used to represent the meta class aggregation TraceRef.
        ///</remarks>
        public ITraceableObjectRefCollection TraceRefs
        {
            // The getter creates an empty collection owned by this element on first use, so
            // reading the property never returns null.
            get
            {
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                return _traceRefs;
            }
        }
        #endregion /* IOffsetTimingConstraint::TraceRefs */

        #region IOffsetTimingConstraint::TimingConditionRef
        /// <summary>
        /// This is created on first access and has no setter, so the target is changed through the
        /// reference object itself.
        /// </summary>
        private ITimingConditionObjectRef _timingConditionRef = null;
        /// <summary>
        /// Reference member accessor.
        /// </summary>
        ///<remarks>
        /// Reference member acts as container for holding the path of an element.Path is obtained using the GetPath() method of 
        /// AutosarIdentifiableObject class for that particular element.
        ///
        /// TimingConditionRef corresponds to the meta element Timing.Constraint.TimingCondition.
        /// 
        /// This Reference base is used to represent the meta class attribute TimingConditionRef.
        ///</remarks>
        public ITimingConditionObjectRef TimingConditionRef
        {
            get
            {
                // Creating the reference here means that merely reading the property, for example
                // during a visit or a property lookup, allocates an empty reference.
                if (_timingConditionRef == null)
                {
                    _timingConditionRef = new TimingConditionObjectRef(this);
                }
                return _timingConditionRef;
            }
        }
        #endregion /* IOffsetTimingConstraint::TimingConditionRef */

        #region IOffsetTimingConstraint::VariationPoint
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Object member accessor.
        /// </summary>
        ///<remarks>
        /// Object member acts as a container which holds information of its sub element.When tool imports AUTOSAR xml files, this contains 
        /// information about the sub elements and they are added as child elements to the its parent.
        ///
        /// This member is used to represent the meta class aggregation VariationPoint.
        ///</remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning a value reparents it to this element. Assigning null leaves the previous
            // object's ParentElement unchanged.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion /* IOffsetTimingConstraint::VariationPoint */

        #region IOffsetTimingConstraint::SourceRef
        /// <summary>
        /// This is created lazily by the getter and cannot be replaced through a setter. TargetRef
        /// follows the same rule.
        /// </summary>
        private ITimingDescriptionEventObjectRef _sourceRef = null;
        /// <summary>
        /// Reference member accessor.
        /// </summary>
        ///<remarks>
        /// Reference member acts as container for holding the path of an element.Path is obtained using the GetPath() method of 
        /// AutosarIdentifiableObject class for that particular element.
        ///
        /// SourceRef corresponds to the meta element Timing.Constraint.Source.
        /// 
        /// This Reference base is used to represent the meta class attribute SourceRef.
        ///</remarks>
        public ITimingDescriptionEventObjectRef SourceRef
        {
            get
            {
                if (_sourceRef == null)
                {
                    _sourceRef = new TimingDescriptionEventObjectRef(this);
                }
                return _sourceRef;
            }
        }
        #endregion /* IOffsetTimingConstraint::SourceRef */

        #region IOffsetTimingConstraint::TargetRef
        private ITimingDescriptionEventObjectRef _targetRef = null;
        /// <summary>
        /// Reference member accessor.
        /// </summary>
        ///<remarks>
        /// Reference member acts as container for holding the path of an element.Path is obtained using the GetPath() method of 
        /// AutosarIdentifiableObject class for that particular element.
        ///
        /// TargetRef corresponds to the meta element Timing.Constraint.Target.
        /// 
        /// This Reference base is used to represent the meta class attribute TargetRef.
        ///</remarks>
        public ITimingDescriptionEventObjectRef TargetRef
        {
            get
            {
                if (_targetRef == null)
                {
                    _targetRef = new TimingDescriptionEventObjectRef(this);
                }
                return _targetRef;
            }
        }
        #endregion /* IOffsetTimingConstraint::TargetRef */

        #region IOffsetTimingConstraint::Minimum
        /// <summary>
        /// This is null until it is assigned, created with CreateMinimum, or read from XML. Maximum
        /// follows the same rule.
        /// </summary>
        private IMultidimensionalTime _minimum;
        /// <summary>
        /// Object member accessor.
        /// </summary>
        ///<remarks>
        /// Object member acts as a container which holds information of its sub element.When tool imports AUTOSAR xml files, this contains 
        /// information about the sub elements and they are added as child elements to the its parent.
        ///
        /// This member is used to represent the meta class aggregation Minimum.
        ///</remarks>
        public IMultidimensionalTime Minimum
        {
            get
            {
                return _minimum;
            }
            set
            {
                // The field is set before ParentElement, and any previous Minimum is not detached.
                _minimum = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion /* IOffsetTimingConstraint::Minimum */

        #region IOffsetTimingConstraint::Maximum
        private IMultidimensionalTime _maximum;
        /// <summary>
        /// Object member accessor.
        /// </summary>
        ///<remarks>
        /// Object member acts as a container which holds information of its sub element.When tool imports AUTOSAR xml files, this contains 
        /// information about the sub elements and they are added as child elements to the its parent.
        ///
        /// This member is used to represent the meta class aggregation Maximum.
        ///</remarks>
        public IMultidimensionalTime Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                _maximum = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion /* IOffsetTimingConstraint::Maximum */

        #region IAutosarObjectBase
        /// <summary>
        /// Returns the object with the given short name.
        /// </summary>
        /// <param name="shortName">short name of the object to return.</param>
        /// <returns>Object with the given short name. null, if no object exists with the given short name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Lookup is depth-first in a fixed order: Desc, AdminData, Introduction, Annotations,
            // then VariationPoint. The first match wins, so with duplicate short names the earlier
            // member shadows the later one. TraceRefs and the object references are never
            // searched.
            get
            {
                IAutosarReferrableObject object4ShortName;

                if (Desc != null)
                {
                    object4ShortName = Desc[shortName];
                    if (object4ShortName != null)
                    {
                        return object4ShortName;
                    }
                }

                if (AdminData != null)
                {
                    object4ShortName = AdminData[shortName];
                    if (object4ShortName != null)
                    {
                        return object4ShortName;
                    }
                }

                if (Introduction != null)
                {
                    object4ShortName = Introduction[shortName];
                    if (object4ShortName != null)
                    {
                        return object4ShortName;
                    }
                }

                // Annotations is used here without a null check, unlike the members above it.
                object4ShortName = Annotations[shortName];
                if (object4ShortName != null)
                {
                    return object4ShortName;
                }
                if (VariationPoint != null)
                {
                    object4ShortName = VariationPoint[shortName];
                    if (object4ShortName != null)
                    {
                        return object4ShortName;
                    }
                }

                return null;
            }
        }
        #endregion

        #region IOffsetTimingConstraint Members
        /// <summary>
        /// Creates an object of VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // This goes through the setter so that the new object is parented to this element. The
            // returned object is the one now stored.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an object of Minimum.
        /// </summary>
        public IMultidimensionalTime CreateMinimum()
        {
            // Calling this again discards the current Minimum and replaces it with a new, empty
            // object.
            Minimum = V4xxMain.Factory.CreateMultidimensionalTime();
            return Minimum;
        }

        /// <summary>
        /// Creates an object of Maximum.
        /// </summary>
        public IMultidimensionalTime CreateMaximum()
        {
            Maximum = V4xxMain.Factory.CreateMultidimensionalTime();
            return Maximum;
        }

        #endregion

        /// <summary>
        /// Accept the given IVisitor implementation. This is an implementation of the well known Visitor design pattern.
        /// </summary>
        /// <param name="visitor">The IVisitor implementation to accept.</param>
        /// <param name="role">An optional role name.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
        {
            // A deleted element is skipped along with its whole subtree, and the visitor's depth
            // is not changed.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            
            // The level is raised before the children are visited, so they are seen one level
            // deeper than this element. It must be lowered again at the end, or sibling traversal
            // would run at the wrong depth.
            visitor.CurrentLevel++;
           
            // Each child checks the depth limit separately against the same level value. For
            // example, with MaxLevel 0 this element is visited at level 0, the level becomes 1,
            // and no child is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (TraceRefs.Count > 0)
                {
                    TraceRefs.AcceptVisitor(visitor, "TraceRefs");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                // These reference getters create their object on first access, so this test always
                // passes and the reference is always visited when the depth allows.
                if (TimingConditionRef != null)
                {
                    TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (SourceRef != null)
                {
                    SourceRef.AcceptVisitor(visitor, "SourceRef");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (TargetRef != null)
                {
                    TargetRef.AcceptVisitor(visitor, "TargetRef");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (Minimum != null)
                {
                    Minimum.AcceptVisitor(visitor, "Minimum");
                }                
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel) // Traverse child elements if the max level is not yet reached.
            {
                if (Maximum != null)
                {
                    Maximum.AcceptVisitor(visitor, "Maximum");
                }                
            }
            
            // This undoes the increment made before the children, so the depth is balanced for the
            // caller.
            visitor.CurrentLevel--; // Return to the parent traversal depth.
        }
        /// <summary>
        /// The descriptor is built lazily on first access and cached for all instances. The
        /// initialization is not guarded against concurrent first access.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor = null;
        ///<summary>
        /// Returns an ITypeDescriptor instance for this interface, which gives all information about this type.
        ///</summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(OffsetTimingConstraint));
                    _typeDescriptor.XsdName = "OFFSET-TIMING-CONSTRAINT";
                    _typeDescriptor.QualifiedName = "OffsetTimingConstraint";
                    _typeDescriptor.Description = "Bounds the time offset between the occurrence of two timing events, without requiring a direct functional dependency between the [ARMetaClassRole{source}{OffsetTimingConstraint}] and the [ARMetaClassRole{target}{OffsetTimingConstraint}]. If the [ARMetaClassRole{target}{OffsetTimingConstraint}] event occurs, it is expected to occur earliest with the [ARMetaClassRole{minimum}{OffsetTimingConstraint}], and latest with the [ARMetaClassRole{maximum}{OffsetTimingConstraint}] offset relatively after the occurrence of the [ARMetaClassRole{source}{OffsetTimingConstraint}] event. Note: not every [ARMetaClassRole{source}{OffsetTimingConstraint}] event occurrence shall be followed by a [ARMetaClassRole{target}{OffsetTimingConstraint}] event occurrence. In contrast to [ARMetaClass{LatencyTimingConstraint}], there shall not necessarily be a causal dependency between the [ARMetaClassRole{source}{OffsetTimingConstraint}] and [ARMetaClassRole{target}{OffsetTimingConstraint}] event.";
                    // Base and interface descriptors are linked so that reflection-style lookups
                    // can find the inherited members.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the members declared here are listed. The property descriptors are
                    // shared with the interface descriptors rather than being copied.
                    _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["SourceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TargetRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["Minimum"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor.PropertyDescriptors["Maximum"]);
                    
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Method to get the Type description of current element.
        /// </summary>
        ///<returns>This returns object of type descriptor which contains all of the information of an element.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #region IAutosarObject Members
        /// <summary>
        /// Get the value of an element property. 
        /// </summary>
        /// <param name="propertyName">Property name of an element (e.g. "TraceRefs").</param>
        /// <param name="found">True, if a property with this name exists for this element. False otherwise.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names take priority, so a name that the base class already
            // handles never reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // IOffsetTimingConstraint Properties.
            if (propertyName == "TraceRefs")
            {
                found = true;
                return TraceRefs;
            }
            if (propertyName == "TimingConditionRef")
            {
                found = true;
                return TimingConditionRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "SourceRef")
            {
                found = true;
                return SourceRef;
            }
            if (propertyName == "TargetRef")
            {
                found = true;
                return TargetRef;
            }
            if (propertyName == "Minimum")
            {
                found = true;
                return Minimum;
            }
            if (propertyName == "Maximum")
            {
                found = true;
                return Maximum;
            }
            // An unknown name sets found to false and returns null. Callers should use found to
            // tell this case apart from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Set the given value to element's property with the given name. 
        /// </summary>
        /// <param name="propertyName">Property name of an element (e.g. "TraceRefs")</param>
        /// <param name="value">The new value for the element's property</param>
        /// <returns>bool value indicating whether the property value is set or not.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled first. The method returns false when the name
            // matches nothing at all.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // IOffsetTimingConstraint Properties.
            if (propertyName == "TraceRefs")
            {
                // The value is treated as a sequence of ITraceableObjectRef, and the existing
                // entries are cleared before the new ones are added. A value that is not such a
                // sequence makes the cast produce null, and that null is then dereferenced.
                TraceRefs.Clear();
                IEnumerator<ITraceableObjectRef> enumerator = (value as IEnumerable<ITraceableObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ITraceableObjectRef newRef = enumerator.Current;
                    TraceRefs.Add(newRef);
                }
                return true;
            }
            if (propertyName == "TimingConditionRef")
            {
                // Reference properties cannot be assigned here. Change the target through the
                // reference object returned by the getter instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'OffsetTimingConstraint.TimingConditionRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                // The "as" cast turns a value of the wrong type into null, which clears the member
                // instead of raising an error. Minimum and Maximum behave the same way.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "SourceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'OffsetTimingConstraint.SourceRef' is readonly.");
            }
            if (propertyName == "TargetRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'OffsetTimingConstraint.TargetRef' is readonly.");
            }
            if (propertyName == "Minimum")
            {
                Minimum = value as IMultidimensionalTime;
                return true;
            }
            if (propertyName == "Maximum")
            {
                Maximum = value as IMultidimensionalTime;
                return true;
            }
            return false;
        }
        #endregion  
         /// <summary>
        /// Called from an element's child element (if any) when it's being deleted.
        /// It takes the child element to be deleted as a parameter.
        /// </summary>
        /// <param name="objectToBeDeleted">Takes the object to be deleted as a parameter.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {            
            // A null argument skips the cascade and the flagging step.
            if (objectToBeDeleted != null)
            {
                // Before the child is flagged, it is passed a null argument so that it can clear
                // out its own descendants. Only then is IsDeleted set, which makes AcceptVisitor
                // skip it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            } 

            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Clearing the member through its property lets any setter logic run as well.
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
            // For this member and the ones below, the setter accepts null without reparenting
            // anything, so the detached child keeps its old ParentElement.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            } 

            if (objectToBeDeleted == null || Minimum == objectToBeDeleted)
            {
                Minimum = null;
                if (objectToBeDeleted != null) return;
            } 

            if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
            {
                TraceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Maximum == objectToBeDeleted)
            {
                Maximum = null;
                return;
            } 

            // This point is reached only when the object is not one of the deletable children listed
            // above. The three object references are never matched here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #region IXmlFormat
        /// <summary>
        /// Writes the current element X to XML using the given XmlWriter.
        /// Used for exporting.
        /// </summary>
        /// <param name="xmlWriter">Takes xmlWriter object.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first, and the members below then
            // follow in a fixed schema order. This order must stay in step with
            // ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);

            // TRACE-REFS
            if (TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITraceableObjectRef traceableObjectRef in TraceRefs)
                {
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    traceableObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // TIMING-CONDITION-REF
            if (TimingConditionRef != null && !string.IsNullOrEmpty(TimingConditionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                TimingConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // VARIATION-POINT
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // SOURCE-REF
            if (SourceRef != null && !string.IsNullOrEmpty(SourceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                SourceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // TARGET-REF
            if (TargetRef != null && !string.IsNullOrEmpty(TargetRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
                TargetRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // MINIMUM
            if (Minimum != null)
            {
                xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.ArNamespaceUrl);
                Minimum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // MAXIMUM
            if (Maximum != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.ArNamespaceUrl);
                Maximum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads XML elements into the current element using the given XmlReader.
        /// Called from ReadFromXml.
        /// Used for importing.
        /// </summary>
        /// <param name="xmlReader">Takes xmlReader object from which element is read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The child elements must be read in the same order that WriteElementsAsXml writes
            // them. Each block only looks at the node the reader is on at that moment, so an
            // element that arrives out of order is not consumed by its own block.
            base.ReadElementsFromXml(xmlReader);

            // TRACE-REFS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                // Is this an empty element?
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves the reader from the TRACE-REFS start tag to its first child node,
                    // so the loop below starts on either a TRACE-REF or the end tag.
                    xmlReader.Read();
                    // Any trace-refs?
                    while (true)
                    {
                        // Is this a trace-ref element
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                        {
                            // AddNew places the new reference in TraceRefs before it is read. If
                            // reading fails partway, the entry stays in the collection.
                            TraceRefs.AddNew().ReadFromXml(xmlReader);
                            // To ensure progress in case ReadFromXml() forgot to read past the last element.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TRACE-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            // This helper is expected to advance the reader. If it did not, the
                            // loop would keep landing on the same node.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
                        }
                    }
                }
                // Read "TRACE-REFS" EndElement
                xmlReader.Read();
            }
            // TIMING-CONDITION-REF?
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
            {
                // The getter creates the reference lazily, so this call never runs on a null
                // object.
                TimingConditionRef.ReadFromXml(xmlReader);
                // Read Past the EndElement
                xmlReader.Read();
            }

            // Variation point?
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The factory creates a fresh object and the setter parents it to this constraint.
                // Any earlier VariationPoint is replaced.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Read past the EndElement
                xmlReader.Read();
            }
            // SOURCE-REF?
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-REF")
            {
                SourceRef.ReadFromXml(xmlReader);
                // Read Past the EndElement
                xmlReader.Read();
            }
            // TARGET-REF?
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
            {
                TargetRef.ReadFromXml(xmlReader);
                // Read Past the EndElement
                xmlReader.Read();
            }
            // minimum
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM")
            {
                // This always replaces any existing Minimum with a new object. The same applies to
                // MAXIMUM below.
                Minimum = CreateMinimum();
                Minimum.ReadFromXml(xmlReader);
                // Read past the EndElement
                xmlReader.Read();
            }
            // maximum
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM")
            {
                Maximum = CreateMaximum();
                Maximum.ReadFromXml(xmlReader);
                // Read past the EndElement
                xmlReader.Read();
            }
        }
        #endregion
    }
}
