/*
 * Models an execution time constraint as a node in an object tree. It holds trace and timing
 * condition references, a variation point, a component instance reference, an executable
 * reference, an optional execution time type and maximum and minimum times. Owned children
 * assigned through the property setters get this object as their ParentElement, while the three
 * reference properties are created on first read and have no setter. Generic code reaches the same
 * data through name-based GetPropertyValue and SetPropertyValue, the cached TypeDescriptor, the
 * visitor walk and DeleteChild. WriteElementsAsXml and ReadElementsFromXml handle this class's XML
 * elements after the base class, in one fixed element order that the reader depends on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Inherits ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations, which
    /// the indexer, visitor walk and DeleteChild below handle alongside this class's own children.
    /// </summary>
    public class ExecutionTimeConstraint : AutosarIdentifiableObject, IExecutionTimeConstraint
    {
        /// <summary>
        /// Created on the first read of TraceRefs, so once that property has been read this field
        /// is never null again.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private ITimingConditionObjectRef _timingConditionRef;
        private IVariationPoint _variationPoint;
        private IComponentInCompositionInstanceRef _componentIref;
        private IExecutableEntityObjectRef _executableRef;
        /// <summary>
        /// Only meaningful while _hasExecutionTimeType is true; clearing the flag leaves the old
        /// enum value in place but hidden.
        /// </summary>
        private ExecutionTimeTypeEnum _executionTimeType;
        private bool _hasExecutionTimeType;
        private IMultidimensionalTime _maximum;
        private IMultidimensionalTime _minimum;
        /// <summary>
        /// Shared by every instance and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public ExecutionTimeConstraint()
        {
        }

        public ExecutionTimeConstraint(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ExecutionTimeConstraint(string shortName) : base(shortName)
        {
        }

        #region Implementation of ITraceable

        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                // Because of this lazy creation, AcceptVisitor and WriteElementsAsXml, which both
                // read TraceRefs, give an object that had no collection an empty one.
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }

                return _traceRefs;
            }
        }

        #endregion

        #region Implementation of ITimingConstraint

        public ITimingConditionObjectRef TimingConditionRef
        {
            get
            {
                // Created with this object as owner; there is no setter, so the property is
                // read-only, and SetPropertyValue throws when asked to set it.
                if (_timingConditionRef == null)
                {
                    _timingConditionRef = new TimingConditionObjectRef(this);
                }

                return _timingConditionRef;
            }
        }

        #endregion

        #region Implementation of IHasVariationPoint

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            { 
                _variationPoint = value;
                // Only a non-null value is re-parented; assigning null just drops the old child
                // without touching its ParentElement.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Implementation of IExecutionTimeConstraint

        public IComponentInCompositionInstanceRef ComponentIref
        {
            get
            {
                return _componentIref;
            }

            set
            { 
                _componentIref = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IExecutableEntityObjectRef ExecutableRef
        {
            get
            {
                // Same lazy pattern as TimingConditionRef, so the null checks on ExecutableRef in
                // AcceptVisitor and WriteElementsAsXml always pass.
                if (_executableRef == null)
                {
                    _executableRef = new ExecutableEntityObjectRef(this);
                }

                return _executableRef;
            }
        }

        public ExecutionTimeTypeEnum ExecutionTimeType
        {
            get
            {
                // Reading an unset value throws rather than returning the enum default;
                // GetPropertyValue checks the flag first so it can return null instead.
                if (HasExecutionTimeType == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ExecutionTimeConstraint.ExecutionTimeType' failed. A value must be assigned first.");
                }
                return _executionTimeType;
            }

            set
            { 
                _executionTimeType = value;
                // Any assignment, including the enum's default value, marks the property as set,
                // so WriteElementsAsXml will emit it.
                HasExecutionTimeType = true;
            }
        }

        public bool HasExecutionTimeType
        {
            get
            {
                return _hasExecutionTimeType;
            }

            // Public setter: setting false hides the value without resetting it, and setting true
            // without an assignment exposes whatever _executionTimeType holds, which is the enum
            // default if nothing was ever assigned.
            set
            {
                _hasExecutionTimeType = value;
            }
        }

        public IMultidimensionalTime Maximum
        {
            get
            {
                return _maximum;
            }

            set
            { 
                _maximum = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IMultidimensionalTime Minimum
        {
            get
            {
                return _minimum;
            }

            set
            { 
                _minimum = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        /// <summary>
        /// Looks up a referrable object by short name in Desc, AdminData, Introduction, Annotations
        /// and VariationPoint, in that order, and returns the first non-null hit. If two of them
        /// hold the same short name, the earlier one wins. Null means no match. The trace,
        /// component, executable and time children are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                // Annotations is indexed without a null test, as in AcceptVisitor and DeleteChild,
                // where only its Count or Contains is checked.
                result = Annotations[shortName];
                if (result != null)
                    return result;

                if(VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }

                return null; 
            }
        }

        ///<summary>
        /// Creates a new object of type VariationPoint.
        ///</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point through the setter, which makes this object
            // the new one's ParentElement; the previous object is not flagged deleted.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        ///<summary>
        /// Creates a new object of type ComponentInCompositionInstanceRef.
        ///</summary>
        public IComponentInCompositionInstanceRef CreateComponentIref()
        {
            // Same pattern: the factory object goes through the ComponentIref setter and is then
            // returned from the property.
            ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
            return ComponentIref;
        }

        ///<summary>
        /// Creates a new object of type MultidimensionalTime.
        ///</summary>
        public IMultidimensionalTime CreateMaximum()
        {
            // Maximum and Minimum each get their own MultidimensionalTime from the factory,
            // replacing any earlier value.
            Maximum = V4xxMain.Factory.CreateMultidimensionalTime();
            return Maximum;
        }

        ///<summary>
        /// Creates a new object of type MultidimensionalTime.
        ///</summary>
        public IMultidimensionalTime CreateMinimum()
        {
            Minimum = V4xxMain.Factory.CreateMultidimensionalTime();
            return Minimum;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted) return;

            visitor.Visit(this, role);

            // The level is raised before the children are visited. With MaxLevel 0 only this
            // object is visited; with MaxLevel 1 its direct children are visited too, and each
            // child goes deeper only if its own check allows. The decrement at the end restores
            // the level for the caller's next sibling.
            visitor.CurrentLevel++;
            
            if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			
            // Reading TraceRefs, TimingConditionRef and ExecutableRef here creates them if they
            // are absent. The null tests on the two references therefore always pass, and both are
            // visited even when their target is empty.
            if(visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
				TraceRefs.AcceptVisitor(visitor, "TraceRefs");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null)
				TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && ComponentIref != null)
				ComponentIref.AcceptVisitor(visitor, "ComponentIref");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && ExecutableRef != null)
				ExecutableRef.AcceptVisitor(visitor, "ExecutableRef");
			
            if(visitor.CurrentLevel <= visitor.MaxLevel && Maximum != null)
				Maximum.AcceptVisitor(visitor, "Maximum");

            if(visitor.CurrentLevel <= visitor.MaxLevel && Minimum != null)
				Minimum.AcceptVisitor(visitor, "Minimum");
			
            visitor.CurrentLevel--;
        }

        #region Type descriptor

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then reused. It records the XML element name, the base
                // type's descriptor, the interfaces realized and the property descriptors.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ExecutionTimeConstraint));
                    _typeDescriptor.XsdName = @"EXECUTION-TIME-CONSTRAINT";
                    _typeDescriptor.QualifiedName = @"ExecutionTimeConstraint";
                    _typeDescriptor.Description = @"Constrains the execution time of the referenced [ARMetaClassRole{executable}{ExecutionTimeConstraint}] in [ARMetaClassRole{component}{ExecutionTimeConstraint}] between a [ARMetaClassRole{minimum}{ExecutionTimeConstraint}] and [ARMetaClassRole{maximum}{ExecutionTimeConstraint}] interval. The time to execute the [ARMetaClassRole{executable}{ExecutionTimeConstraint}] including interruptions by other entities and including external calls is commonly called ""response time"". The TimingExtensions provide the concept of event chains and latency constraints for that purpose. An event chain from the start of the entity to the termination of the entity with according latency constraint represents a response time constraint for that executable entity.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors. They are added in the same order WriteElementsAsXml writes the
                    // elements.
                    _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor.PropertyDescriptors["ExecutableRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor.PropertyDescriptors["ExecutionTimeType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor.PropertyDescriptors["Maximum"]);
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionTimeConstraintHelper.TypeDescriptor.PropertyDescriptors["Minimum"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }
        #endregion

        #region Generic Properties
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance. Only names it does not know are matched here,
            // by exact, case-sensitive string comparison.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if(propertyName == "TraceRefs")
            {
                found = true;
                return TraceRefs;
            }
            if(propertyName == "TimingConditionRef")
            {
                found = true;
                return TimingConditionRef;
            }
            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if(propertyName == "ComponentIref")
            {
                found = true;
                return ComponentIref;
            }
            if(propertyName == "ExecutableRef")
            {
                found = true;
                return ExecutableRef;
            }
            if(propertyName == "ExecutionTimeType")
            {
                found = true;
                // Unlike the property getter, an unset ExecutionTimeType yields null here instead
                // of throwing; a set value comes back boxed.
                if (HasExecutionTimeType == false)
                    return null;
                return ExecutionTimeType;
            }
            if(propertyName == "Maximum")
            {
                found = true;
                return Maximum;
            }
            if(propertyName == "Minimum")
            {
                found = true;
                return Minimum;
            }
            // found is set to false so callers can tell an unknown name from a known property
            // whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; a true return from the base means the name was
            // already handled.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if(propertyName == "TraceRefs")
            {
                // The collection is cleared before copying, so the given sequence replaces the old
                // items rather than adding to them; value has to be an enumerable of
                // ITraceableObjectRef.
                TraceRefs.Clear();
                var enumerable = value as System.Collections.Generic.IEnumerable<ITraceableObjectRef>;
                var enumerator = enumerable.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var currentItem = enumerator.Current;
                    TraceRefs.Add(currentItem);
                }
                return true;
            }
            if(propertyName == "TimingConditionRef")
            {
                // The lazily created references have no setter, so naming either one here throws
                // instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ExecutionTimeConstraint.TimingConditionRef' is readonly.");
            }
            if(propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the property
                // instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if(propertyName == "ComponentIref")
            {
                ComponentIref = value as IComponentInCompositionInstanceRef;
                return true;
            }
            if(propertyName == "ExecutableRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ExecutionTimeConstraint.ExecutableRef' is readonly.");
            }
            if(propertyName == "ExecutionTimeType")
            {
                // Null clears the flag, so the property reads as unset; any other value is unboxed
                // by the cast to ExecutionTimeTypeEnum.
                if(value == null)
                {
                    HasExecutionTimeType = false;
                    return true;
                }
                ExecutionTimeType = (ExecutionTimeTypeEnum)value;
                return true;
            }
            if(propertyName == "Maximum")
            {
                Maximum = value as IMultidimensionalTime;
                return true;
            }
            if(propertyName == "Minimum")
            {
                Minimum = value as IMultidimensionalTime;
                return true;
            }
            // false tells the caller that neither this class nor its base knows the name.
            return false;
        }
        #endregion

        /// <summary>
        /// Removes one child, or clears every removable child when given null. A non-null child
        /// first has its own children removed through DeleteChild(null) and is flagged IsDeleted.
        /// The branches below then find the slot that holds it, clear that slot and return.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            // Children held in a collection are removed through that collection's DeleteChild
            // rather than by setting a property to null.
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || ComponentIref == objectToBeDeleted)
            {
                ComponentIref = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Maximum == objectToBeDeleted)
            {
                Maximum = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
            {
                TraceRefs.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Minimum == objectToBeDeleted)
            {
                Minimum = null;
                // The Minimum branch comes last, so it returns both for a matching child and for
                // the null case.
                return;
            }
            // Reached only for a non-null object held by none of the slots above, for example the
            // TimingConditionRef or ExecutableRef object, which no branch checks; by then it is
            // already flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first. The elements below follow the order
            // ReadElementsFromXml expects, so a reordering on one side needs the same change on
            // the other.
            base.WriteElementsAsXml(xmlWriter);

            // An empty collection writes no TRACE-REFS wrapper at all; otherwise each item gets
            // its own TRACE-REF element inside the wrapper.
            if (TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = TraceRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }


            // A reference is written only when it has a target path; the null test cannot fail,
            // because the getter creates the object.
            if(TimingConditionRef != null && string.IsNullOrEmpty(TimingConditionRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                TimingConditionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if(ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ComponentIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if(ExecutableRef != null && string.IsNullOrEmpty(ExecutableRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("EXECUTABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ExecutableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if(HasExecutionTimeType)
            {
                xmlWriter.WriteStartElement("EXECUTION-TIME-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum is written as its member name through ToString.
                xmlWriter.WriteString(ExecutionTimeType.ToString());
                xmlWriter.WriteEndElement();
            }


            if (Maximum != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.ArNamespaceUrl);
                Maximum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Minimum != null)
            {
                xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.ArNamespaceUrl);
                Minimum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        #region Read from XML

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its elements, each block below consumes its element only if
            // that element is the current node. Every element is therefore optional, but they must
            // appear in the writer's order; an element out of order is not read here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TRACE-REFS")
            {
                // An empty TRACE-REFS element skips the loop and only the final Read runs;
                // otherwise the reader steps into the content and loops until the closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TRACE-REF")
                        {
                            // AddNew appends a fresh reference that reads itself from the
                            // TRACE-REF element; the Read after it moves the reader on before the
                            // next check.
                            TraceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"TRACE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // The loop relies on this call moving the reader; if it left the
                            // reader in place, the loop would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TRACE-REFS");
                        }
                    }
                }
                // Steps past the closing TRACE-REFS tag, or past the empty element.
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TIMING-CONDITION-REF")
            {
                // No create call is needed: the getter supplies the existing reference object,
                // which reads its content into itself.
                TimingConditionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
            {
                // Owned optional children are made fresh through their Create method, which also
                // sets their parent, before they read their content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COMPONENT-IREF")
            {
                ComponentIref = CreateComponentIref();
                ComponentIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"EXECUTABLE-REF")
            {
                ExecutableRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"EXECUTION-TIME-TYPE")
            {
                // An empty element leaves ExecutionTimeType as it was; if TryParseEnum returns
                // false, the property is not assigned either.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"EXECUTION-TIME-TYPE");
                    ExecutionTimeTypeEnum parsedValue;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out parsedValue, this, @"ExecutionTimeType"))
                    {
                        ExecutionTimeType = parsedValue;
                    }
                }

                // ReadContentAsString leaves the reader on the end tag, which this Read steps
                // over; for an empty element it steps past the element itself.
                xmlReader.Read();
            }



            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAXIMUM")
            {
                // The previous Maximum, if any, is replaced by a new one from the factory before
                // reading, and Minimum below follows the same pattern.
                Maximum = CreateMaximum();
                Maximum.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MINIMUM")
            {
                Minimum = CreateMinimum();
                Minimum.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion
    }
}
