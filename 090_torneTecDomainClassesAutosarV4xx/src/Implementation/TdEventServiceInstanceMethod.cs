namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Xml;

    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// This is used to describe timing description events related to methods of a service. [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class TdEventServiceInstanceMethod : AutosarIdentifiableObject, ITdEventServiceInstanceMethod
    {
        #region Private fields

        private IVariationPoint _variationPoint;
        private ITimingClockObjectRef _clockReferenceRef;
        private ITdEventOccurrenceExpression _occurrenceExpression;
        private IServiceInstanceToPortPrototypeMappingObjectRef _serviceInstanceToPortPrototypeMappingRef;
        private IClientServerOperationObjectRef _methodRef;
        private TdEventServiceInstanceMethodTypeEnum _tdEventServiceInstanceMethodType;
        private bool _hasTdEventServiceInstanceMethodType;

        private static ITypeDescriptor _typeDescriptor;


        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventServiceInstanceMethod"/> class.
        /// </summary>
        public TdEventServiceInstanceMethod()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventServiceInstanceMethod"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TdEventServiceInstanceMethod(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventServiceInstanceMethod"/> class.
        /// </summary>
        /// <param name="shortName">Short name of this object.</param>
        public TdEventServiceInstanceMethod(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the variation point of this object (EAttributeDescriptor.XsdMaxOccurs = 1, EAttributeDescriptor.XsdMinOccurs = 0, EAttributeDescriptor.XsdName = VARIATION-POINT, EAttributeDescriptor.XsdTypeName = IVariationPoint), signals (Signal) referenced are contradictory, lifeCycleStatuses are: [Signal Status = valid (default)], this object's status = draft default [LifeCycleStatus = DRAFT!!!].<br />
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // The new child gets this object as its parent. A replaced child is not detached
                // and keeps its old ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }



        /// <summary>
        /// Gets a reference to the clockReference of this object (EReferenceDescriptor.XsdMaxOccurs = 1, EReferenceDescriptor.XsdMinOccurs = 0, EReferenceDescriptor.XsdName = CLOCK-REFERENCE-REF, EReferenceDescriptor.Type = IClockDescription).<br />
        /// Reference to the clock which is referenced by the TimingDescriptionEvent. The referenced clock provides the timebase which is referenced by the TimingDescriptionEvent.
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // The holder is created on first access with this object as its owner, so the
                // getter never returns null.
                if (this._clockReferenceRef == null)
                {
                    this._clockReferenceRef = new TimingClockObjectRef(this);
                }

                return this._clockReferenceRef;
            }
        }


        /// <summary>
        /// Gets or sets the occurrenceExpression of this object (EAttributeDescriptor.XsdMaxOccurs = 1, EAttributeDescriptor.XsdMinOccurs = 0, EAttributeDescriptor.XsdName = OCCURRENCE-EXPRESSION, EAttributeDescriptor.XsdTypeName = ITdEventOccurrenceExpression), signals (Signal) referenced are contradictory, lifeCycleStatuses are: [Signal Status = valid (default)], this object's status = draft default [LifeCycleStatus = DRAFT!!!].<br />
        /// This describes a relation of event occurrences. The idea is that the target event (i.e. the one to which the expression is attached) can be constrained with a relation to another event. A prominent case is, of course, that the target event is related to a referencedEvent. This is a specification element for back-annotation [SMALLCHANGE].
        /// </summary>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return this._occurrenceExpression;
            }

            set
            {
                // As with VariationPoint, the new expression is reparented to this object and the
                // old one keeps its parent link.
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }



        /// <summary>
        /// Gets a reference to the serviceInstanceToPortPrototypeMapping of this object (EReferenceDescriptor.XsdMaxOccurs = 1, EReferenceDescriptor.XsdMinOccurs = 0, EReferenceDescriptor.XsdName = SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF, EReferenceDescriptor.Type = IServiceInstanceToPortPrototypeMapping).<br />
        /// </summary>
        public IServiceInstanceToPortPrototypeMappingObjectRef ServiceInstanceToPortPrototypeMappingRef
        {
            get
            {
                if (this._serviceInstanceToPortPrototypeMappingRef == null)
                {
                    this._serviceInstanceToPortPrototypeMappingRef = new ServiceInstanceToPortPrototypeMappingObjectRef(this);
                }

                return this._serviceInstanceToPortPrototypeMappingRef;
            }
        }


        /// <summary>
        /// Gets a reference to the method of this object (EReferenceDescriptor.XsdMaxOccurs = 1, EReferenceDescriptor.XsdMinOccurs = 0, EReferenceDescriptor.XsdName = METHOD-REF, EReferenceDescriptor.Type = IClientServerOperation).<br />
        /// This represents a method inside a Service definition. [MethodType = NORMAL(default)].
        /// </summary>
        public IClientServerOperationObjectRef MethodRef
        {
            get
            {
                if (this._methodRef == null)
                {
                    this._methodRef = new ClientServerOperationObjectRef(this);
                }

                return this._methodRef;
            }
        }


        /// <summary>
        /// Gets or sets the tdEventServiceInstanceMethodType.
        /// </summary>
        public TdEventServiceInstanceMethodTypeEnum TdEventServiceInstanceMethodType
        {
            get
            {
                // The backing enum holds its default even when unset, so the flag rather than the
                // value tells whether it was assigned.
                if (!HasTdEventServiceInstanceMethodType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventServiceInstanceMethod.TdEventServiceInstanceMethodType' failed. A value must be assigned first.");
                }

                return this._tdEventServiceInstanceMethodType;
            }

            set
            {
                this._tdEventServiceInstanceMethodType = value;
                // Setting any value, including the enum default, marks the property as present, so
                // it will be written to XML.
                this.HasTdEventServiceInstanceMethodType = true;
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TdEventServiceInstanceMethod"/> has a tdEventServiceInstanceMethodType.
        /// </summary>
        public bool HasTdEventServiceInstanceMethodType
        {
            get
            {
                return this._hasTdEventServiceInstanceMethodType;
            }

            set
            {
                // Clearing the flag drops the value from reads and XML output without resetting
                // the stored enum.
                this._hasTdEventServiceInstanceMethodType = value;
            }
        }

        #endregion

        #region Override members

        /// <summary>
        /// Gets the <see cref="IAutosarReferrableObject"/> with the specified short name. If not found, 'null' (<c>Nothing</c> in Visual Basic) will be returned.
        /// </summary>
        /// <param name="shortName">Name of the <see cref="IAutosarReferrableObject"/> to retrieve.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // Look in 'IDesc' properties
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Look in 'IAdminData' properties
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Look in 'IIntroduction' properties
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Look in 'Annotation' elements
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                // Look in 'IVariationPoint' properties
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Look in 'ITdEventOccurrenceExpression' properties
                if (this.OccurrenceExpression != null)
                {
                    result = this.OccurrenceExpression[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }


                return null;
            }
        }

        #endregion // Override

        #region Public methods

        /// <summary>
        /// Creates a new IVariationPoint instance. This method must be used instead of Factory.Create.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory object is created without a parent; the setter links it to this object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new ITdEventOccurrenceExpression instance. This method must be used instead of Factory.Create.
        /// </summary>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            this.OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return this.OccurrenceExpression;
        }

        #endregion

        #region IVisitable members

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role the visited object (current object) plays in the composition relation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level rises before the children and falls at the end. Each child is visited only
            // while the level is within MaxLevel, so MaxLevel 0 visits this object alone. A
            // deleted object and its whole subtree are skipped.
            visitor.CurrentLevel++;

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

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter always creates a holder, so this check never skips the visit; an
                // empty reference is still visited.
                if (this.ClockReferenceRef != null)
                {
                    this.ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.OccurrenceExpression != null)
                {
                    this.OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ServiceInstanceToPortPrototypeMappingRef != null)
                {
                    this.ServiceInstanceToPortPrototypeMappingRef.AcceptVisitor(visitor, "ServiceInstanceToPortPrototypeMappingRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MethodRef != null)
                {
                    this.MethodRef.AcceptVisitor(visitor, "MethodRef");
                }
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access without a lock, so concurrent
                // first calls may each build one; the last assignment wins.
                if (_typeDescriptor == null)
                {
                        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TdEventServiceInstanceMethod));
                        _typeDescriptor.XsdName = "TD-EVENT-SERVICE-INSTANCE-METHOD";
                        _typeDescriptor.QualifiedName = "TDEventServiceInstanceMethod";
                        _typeDescriptor.Description = "This is used to describe timing description events related to methods of a service. [LifeCycleStatus = DRAFT!!!]";
                        _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                        _typeDescriptor.LifeCycleStatus = "draft";

                    // Implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceMethodHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);   
                    
                    // Inherited properties
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceToPortPrototypeMappingRef"]);

                    _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceMethodHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceMethodHelper.TypeDescriptor.PropertyDescriptors["TdEventServiceInstanceMethodType"]);
                    
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Interface IAutosarObject

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If set to 'true' the property has been found and it has been read successfully.</param>
        /// <returns>The property value in case of successful operation, otherwise <c>NULL</c>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return result;
            }

            // Property names are matched case-sensitively and only after the base class declines,
            // so a base property with the same name takes precedence.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;


            }

            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                return this.ClockReferenceRef;


            }

            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return this.OccurrenceExpression;


            }

            if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
            {
                found = true;
                return this.ServiceInstanceToPortPrototypeMappingRef;


            }

            if (propertyName == "MethodRef")
            {
                found = true;
                return this.MethodRef;


            }

            // An unset enum returns null with found set to true, which separates "not set" from
            // "no such property".
            if (propertyName == "TdEventServiceInstanceMethodType")
            {
                found = true;
                if (this.HasTdEventServiceInstanceMethodType == false)
                {
                    return null;
                }
                return this.TdEventServiceInstanceMethodType;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <remarks>
        /// If 'value' is 'null' all types of properties may be reset:
        /// <list type="string">
        /// <item>
        /// <description>Simple properties like 'Boolean' or 'Int32'</description>
        /// </item>
        /// <item>
        /// <description>Associations</description>
        /// </item>
        /// <item>
        /// <description>Compositions</description>
        /// </item>
        /// </list>
        /// </remarks>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the "as" cast and so clears the
                // property without raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }


            // Reference holders are read-only here; callers must change the target through the
            // holder that the getter returns.
            if (propertyName == "ClockReferenceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceMethod.ClockReferenceRef' is readonly.");


            }

            if (propertyName == "OccurrenceExpression")
            {
                this.OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }


            if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceMethod.ServiceInstanceToPortPrototypeMappingRef' is readonly.");


            }

            if (propertyName == "MethodRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceMethod.MethodRef' is readonly.");


            }

            // A null value clears the Has flag but leaves the stored enum in place; it cannot be
            // read until a new value is set. Any non-enum value makes the cast throw
            // InvalidCastException.
            if (propertyName == "TdEventServiceInstanceMethodType")
            {
                if (value == null)
                {
                    this.HasTdEventServiceInstanceMethodType = false;
                    return true;
                }

                this.TdEventServiceInstanceMethodType = (TdEventServiceInstanceMethodTypeEnum)value;
                return true;
            }


            return false;
        }


        /// <summary>
        /// Deletes the given child object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // The "as" cast yields null for an object of another type, and Contains on null is
            // then expected to be false, so only a real fragment matches.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || this.OccurrenceExpression == objectToBeDeleted)
            {
                this.OccurrenceExpression = null;
                return;
            }

            // The reference holders for clock, mapping and method are not matched here, so passing
            // one of them ends in this exception.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat members

        /// <summary>
        /// 	Writes the XML representation of the elements of the current object to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XML writer where the elements are written in correct order.</param>
        /// <remarks>
        /// 	Only real format-specific elements will be handled in derived classes here, general elements are
        /// 	handled in the object model (e.g. <see cref="IAutosarDataPrototype"/> in classic platform.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its inherited elements first, so the order here must follow
            // the schema sequence after them.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is only written when it has a target path. Because the getter always
            // creates a holder, the null check alone would never skip it.
            if (ClockReferenceRef != null && !String.IsNullOrEmpty(ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClockReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ServiceInstanceToPortPrototypeMappingRef != null && !String.IsNullOrEmpty(ServiceInstanceToPortPrototypeMappingRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ServiceInstanceToPortPrototypeMappingRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (MethodRef != null && !String.IsNullOrEmpty(MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                MethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The Has flag guards the getter, which would throw if no value was assigned.
            if (this.HasTdEventServiceInstanceMethodType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name's underscores become hyphens to match the XML value form;
                // ReadElementsFromXml reverses this.
                xmlWriter.WriteString(this.TdEventServiceInstanceMethodType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the current object with the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XML reader where the elements are read in correct order.</param>
        /// <remarks>
        /// Only real format-specific elements will be handled in derived classes here. General elements are
        /// handled in the object model (e.g. <see cref="IAutosarDataPrototype"/> in classic platform).
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements are read in the fixed schema order and each check runs once, so an element
            // that appears out of order is not consumed here and is left for the caller. Each
            // branch ends with Read so the reader sits on the next sibling before the following
            // check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment sets the
                // same instance again and has no further effect.
                this.VariationPoint = this.CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Reference holders are created lazily by their getters, so no Create call is needed
            // before reading into them.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                OccurrenceExpression = CreateOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF")
            {
                ServiceInstanceToPortPrototypeMappingRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                MethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The enum is written with underscores turned into hyphens and read back with hyphens
            // turned into underscores, so both directions must change together. An empty element
            // leaves the value unset, and a text that fails to parse also leaves it unset rather
            // than throwing here. The final Read steps past the end tag, or past the empty element
            // itself.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE");
                    TdEventServiceInstanceMethodTypeEnum tmpEnum;
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpEnum, this, "TdEventServiceInstanceMethodType"))
                    {
                        TdEventServiceInstanceMethodType = tmpEnum;
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion


    }
}
