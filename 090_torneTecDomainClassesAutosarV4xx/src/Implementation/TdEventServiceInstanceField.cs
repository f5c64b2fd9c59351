namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

public class TdEventServiceInstanceField :
      AutosarIdentifiableObject,
      ITdEventServiceInstanceField
   {
      /// <summary>
      /// This variable contains the value of the VariationPoint property.
      /// </summary>
      private IVariationPoint _variationPoint; // optional property

      /// <summary>
      /// This variable contains the value of the ClockReferenceRef property.
      /// </summary>
      private ITimingClockObjectRef _clockReferenceRef = null;

      /// <summary>
      /// This variable contains the value of the OccurrenceExpression property.
      /// </summary>
      private ITdEventOccurrenceExpression _occurrenceExpression; // optional property

      /// <summary>
      /// This variable contains the value of the ServiceInstanceToPortPrototypeMappingRef property.
      /// </summary>
      private IServiceInstanceToPortPrototypeMappingObjectRef _serviceInstanceToPortPrototypeMappingRef = null;

      /// <summary>
      /// This variable contains the value of the FieldRef property.
      /// </summary>
      private IFieldObjectRef _fieldRef = null;

      /// <summary>
      /// This variable contains the value of the TdEventServiceInstanceFieldType property.
      /// </summary>
      private TdEventServiceInstanceFieldTypeEnum _tdEventServiceInstanceFieldType; // optional property

      /// <summary>
      /// This variable is true if the _tdEventServiceInstanceFieldType property was set, otherwise false.
      /// </summary>
      private bool _hasTdEventServiceInstanceFieldType;

      /// <summary>
      /// The static type descriptor for this type.
      /// </summary>
      #region TypeDescriptor

      private static ITypeDescriptor _typeDescriptor;

      #endregion TypeDescriptor

      #region constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="TdEventServiceInstanceField"/> class.
      /// </summary>
      public TdEventServiceInstanceField()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="TdEventServiceInstanceField"/> class.
      /// </summary>
      /// <param name="parent">The parent object which contains this object.</param>
      public TdEventServiceInstanceField(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="TdEventServiceInstanceField"/> class.
      /// </summary>
      /// <param name="shortName">The short name of this object.</param>
      public TdEventServiceInstanceField(string shortName)
         : base(shortName)
      {
      }

      #endregion constructors

      /// <summary>
      /// Gets or sets a VariationPoint which is an optional element of this class. 
      /// </summary>
      /// <value>
      /// The variation point.
      /// </value>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }

         set
         {
            _variationPoint = value;
            // Parent wiring happens only for non-null values. Assigning null clears the slot
            // without resetting the old child's ParentElement.
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets a ClockReferenceRef which is required to be set. It is a reference object and it is initialized lazily.
      /// </summary>
      /// <value>
      /// The clock reference reference.
      /// </value>
      public ITimingClockObjectRef ClockReferenceRef
      {
         // The reference object is created on first access with this object as its parent. The
         // property is never null to callers, and it has no setter.
         get
         {
            if (_clockReferenceRef == null)
            {
               _clockReferenceRef = new TimingClockObjectRef(this);
            }
            return _clockReferenceRef;
         }
      }

      /// <summary>
      /// Gets or sets a OccurrenceExpression which is an optional element of this class. 
      /// </summary>
      /// <value>
      /// The occurrence expression.
      /// </value>
      public ITdEventOccurrenceExpression OccurrenceExpression
      {
         get
         {
            return _occurrenceExpression;
         }

         set
         {
            _occurrenceExpression = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets a ServiceInstanceToPortPrototypeMappingRef which is required to be set. It is a reference object and it is initialized lazily.
      /// </summary>
      /// <value>
      /// The service instance to port prototype mapping reference.
      /// </value>
      public IServiceInstanceToPortPrototypeMappingObjectRef ServiceInstanceToPortPrototypeMappingRef
      {
         get
         {
            if (_serviceInstanceToPortPrototypeMappingRef == null)
            {
               _serviceInstanceToPortPrototypeMappingRef = new ServiceInstanceToPortPrototypeMappingObjectRef(this);
            }
            return _serviceInstanceToPortPrototypeMappingRef;
         }
      }

      /// <summary>
      /// Gets a FieldRef which is required to be set. It is a reference object and it is initialized lazily.
      /// </summary>
      /// <value>
      /// The field reference.
      /// </value>
      public IFieldObjectRef FieldRef
      {
         get
         {
            if (_fieldRef == null)
            {
               _fieldRef = new FieldObjectRef(this);
            }
            return _fieldRef;
         }
      }

      /// <summary>
      /// Gets or sets a TdEventServiceInstanceFieldType which is an optional element of this class. 
      /// </summary>
      /// <value>
      /// The type of the td event service instance field.
      /// </value>
      /// <exception cref="AutosarPropertyValueNotSetException">Getter for optional property 'TdEventServiceInstanceField.TdEventServiceInstanceFieldType' failed. A value must be assigned first.</exception>
      public TdEventServiceInstanceFieldTypeEnum TdEventServiceInstanceFieldType
      {
         get
         {
            // A value type has no natural "unset" state, so a separate flag records assignment.
            // Reading before any assignment throws instead of returning the enum default.
            if (!HasTdEventServiceInstanceFieldType)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventServiceInstanceField.TdEventServiceInstanceFieldType' failed. A value must be assigned first.");
            }
            return _tdEventServiceInstanceFieldType;
         }

         set
         {
            _tdEventServiceInstanceFieldType = value;
            // Any assignment marks the value as present, including one equal to the enum default.
            HasTdEventServiceInstanceFieldType = true;
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether the TdEventServiceInstanceFieldType Property is set.
      /// </summary>
      /// <value>
      ///   <c>true</c> if a value is assigned to the TdEventServiceInstanceFieldType  property; otherwise, <c>false</c>.
      /// </value>
      /// <remarks>
      /// HasTdEventServiceInstanceFieldType is set to true whenever an assignment to TdEventServiceInstanceFieldType is performed.
      /// </remarks>
      public bool HasTdEventServiceInstanceFieldType
      {
         get
         {
            return _hasTdEventServiceInstanceFieldType;
         }
         // Setting this to false leaves the stored value in place but makes the getter throw and
         // suppresses the XML element. Setting it to true without an assignment exposes the enum
         // default.
         set
         {
            _hasTdEventServiceInstanceFieldType = value;
         }
      }

      /// <summary>
      /// Gets the reference to an AutosarObject contained in the properties containing the aggregated objects.
      /// </summary>
      /// <param name="shortName">The short name.</param>
      /// <returns>An AutosarObject or null.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Only contained objects are searched, in the same order as the visitor uses. The first
         // match wins, so a duplicate short name in a later child is shadowed. Reference
         // properties are not searched.
         get
         {
            IAutosarReferrableObject obj;

            if (Desc != null)
            {
               obj = Desc[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (AdminData != null)
            {
               obj = AdminData[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (Introduction != null)
            {
               obj = Introduction[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            // Annotations is used without a null check, unlike the properties above, so it is
            // treated as always present.
            obj = Annotations[shortName];
            if (obj != null)
            {
               return obj;
            }
            if (VariationPoint != null)
            {
               obj = VariationPoint[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (OccurrenceExpression != null)
            {
               obj = OccurrenceExpression[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }

            return null;
         }
      }

      /// <summary>
      /// Creates an object of type "VariationPoint" and appends it to the VariationPoint property.
      /// </summary>
      /// <returns>The new created object of type "VariationPoint".</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // The factory object is assigned through the property setter so that its parent is set.
         // Any existing variation point is replaced.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Creates an object of type "TdEventOccurrenceExpression" and appends it to the OccurrenceExpression property.
      /// </summary>
      /// <returns>The new created object of type "TdEventOccurrenceExpression".</returns>
      public ITdEventOccurrenceExpression CreateOccurrenceExpression()
      {
         OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
         return OccurrenceExpression;
      }

      /// <summary>
      /// The accept method implementing the Visitor Pattern.
      /// </summary>
      /// <param name="visitor">The visitor supporting the Visit method for this class.</param>
      /// <param name="role">The role (Property name) of the visited object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and its subtree are skipped entirely, so visitors never see nodes that
         // were removed through DeleteChild.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before visiting children and lowered at the end. Every child is
         // visited only while CurrentLevel is still within MaxLevel, which keeps the traversal
         // depth bounded.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // Calling the reference getters here creates the reference objects if they do not exist
         // yet, so visiting this object always allocates them, and the null checks never fail.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ClockReferenceRef != null))
         {
            ClockReferenceRef.AcceptVisitor(visitor, "ClockReferenceRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (OccurrenceExpression != null))
         {
            OccurrenceExpression.AcceptVisitor(visitor, "OccurrenceExpression");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ServiceInstanceToPortPrototypeMappingRef != null))
         {
            ServiceInstanceToPortPrototypeMappingRef.AcceptVisitor(visitor, "ServiceInstanceToPortPrototypeMappingRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FieldRef != null))
         {
            FieldRef.AcceptVisitor(visitor, "FieldRef");
         }
         // This must balance the increment above, otherwise sibling objects visited later would
         // see the wrong depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Gets a type descriptor describing this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once and cached in a static field. The initialization is not
            // locked, so concurrent first calls may each build one, and the last write wins.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (TdEventServiceInstanceField));
               _typeDescriptor.XsdName = "TD-EVENT-SERVICE-INSTANCE-FIELD";
               _typeDescriptor.QualifiedName = "TDEventServiceInstanceField";
               _typeDescriptor.Description = "This is used to describe timing description events related to fields of a service. [LifeCycleStatus = DRAFT!!!]";
               // The base descriptor supplies the inherited properties, so only the properties
               // declared here are added below.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "draft";

               // Add the implemented interface descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceFieldHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // ADD PROPERTY DESCRIPTORS
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceToPortPrototypeMappingRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceFieldHelper.TypeDescriptor.PropertyDescriptors["FieldRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITdEventServiceInstanceFieldHelper.TypeDescriptor.PropertyDescriptors["TdEventServiceInstanceFieldType"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets a type descriptor describing this object.
      /// </summary>
      /// <returns>
      /// The type descriptor describing this object.
      /// </returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The identifier of the property to be set.</param>
      /// <param name="found">if set to <c>true</c> when successful else it is set to <c>false</c>.</param>
      /// <returns>The value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is checked first, so a base property with the same name always takes
         // precedence over the ones here.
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
            return ClockReferenceRef;
         }
         if (propertyName == "OccurrenceExpression")
         {
            found = true;
            return OccurrenceExpression;
         }
         if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
         {
            found = true;
            return ServiceInstanceToPortPrototypeMappingRef;
         }
         if (propertyName == "FieldRef")
         {
            found = true;
            return FieldRef;
         }
         // A null return with found set to true means the property exists but is unset. This
         // differs from an unknown name, which sets found to false.
         if (propertyName == "TdEventServiceInstanceFieldType")
         {
            found = true;
            if (HasTdEventServiceInstanceFieldType)
            {
               return TdEventServiceInstanceFieldType;
            }
            return null;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The identifier of the property to be set.</param>
      /// <param name="value">The value to be set.</param>
      /// <returns>true if the value of the property was set; otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // A value of the wrong type becomes null through the cast and clears the property, and
            // the call still reports success.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "ClockReferenceRef")
         {
            // Reference properties are exposed only through their lazily created objects, so
            // replacing them by name is rejected instead of reported as not found.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceField.ClockReferenceRef' is readonly.");
         }
         if (propertyName == "OccurrenceExpression")
         {
            OccurrenceExpression = value as ITdEventOccurrenceExpression;
            return true;
         }
         if (propertyName == "ServiceInstanceToPortPrototypeMappingRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceField.ServiceInstanceToPortPrototypeMappingRef' is readonly.");
         }
         if (propertyName == "FieldRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventServiceInstanceField.FieldRef' is readonly.");
         }
         if (propertyName == "TdEventServiceInstanceFieldType")
         {
            // A null value clears the flag rather than storing a default, mirroring what
            // GetPropertyValue returns for an unset value.
            if (value == null)
            {
               HasTdEventServiceInstanceFieldType = false;
               return true;
            }
            // A value that is not this enum type, such as a boxed int, makes the unboxing cast
            // throw InvalidCastException.
            TdEventServiceInstanceFieldType = (TdEventServiceInstanceFieldTypeEnum)value;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes the specified child object.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      /// <exception cref="System.ArgumentOutOfRangeException"></exception>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Passing null asks the child to delete all of its own children first, so the whole
            // subtree is marked deleted before the child is detached.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(OccurrenceExpression, objectToBeDeleted))
         {
            OccurrenceExpression = null;
            return;
         }
         // Reference properties are not listed here, so passing one of them reaches this
         // exception.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Write all sub elements as xml.
      /// </summary>
      /// <param name="xmlWriter">The xml writer.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Reference getters never return null because they create the object on first access, so
         // the TargetPath check is what decides whether a reference is written. A reference with
         // no target produces no element.
         if ((ClockReferenceRef != null) && !string.IsNullOrEmpty(ClockReferenceRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) ClockReferenceRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (OccurrenceExpression != null)
         {
            xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) OccurrenceExpression).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((ServiceInstanceToPortPrototypeMappingRef != null) && !string.IsNullOrEmpty(ServiceInstanceToPortPrototypeMappingRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) ServiceInstanceToPortPrototypeMappingRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((FieldRef != null) && !string.IsNullOrEmpty(FieldRef.TargetPath))
         {
            xmlWriter.WriteStartElement("FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) FieldRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasTdEventServiceInstanceFieldType)
         {
            xmlWriter.WriteStartElement("TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in enum names become hyphens in XML; ReadElementsFromXml reverses this,
            // so the two mappings must stay in step.
            xmlWriter.WriteString(TdEventServiceInstanceFieldType.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Read all sub elements from XML.
      /// </summary>
      /// <param name="xmlReader">The xmlreader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Each optional element is read only if the reader is currently positioned on it. The
         // checks run in schema order and call Read after each match, so they depend on
         // base.ReadElementsFromXml leaving the reader on the first element it did not consume.
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property and sets the parent, so this
            // assignment only repeats the same value.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
            // This advances past the element just consumed so that the next check sees the
            // following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
         {
            ((IXmlFormat) ClockReferenceRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
         {
            OccurrenceExpression = CreateOccurrenceExpression();
            ((IXmlFormat) OccurrenceExpression).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF")
         {
            ((IXmlFormat) ServiceInstanceToPortPrototypeMappingRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "FIELD-REF")
         {
            ((IXmlFormat) FieldRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // The type element is read last because elements are matched in a fixed order; an element
         // that appears out of this order is not picked up by any of these checks.
         if (xmlReader.NodeType == XmlNodeType.Element
             && xmlReader.LocalName == "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE")
         {
            // An empty element has no text node and no end tag, so the flag stays unset and only
            // the single Read below is needed to move past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE");
               TdEventServiceInstanceFieldTypeEnum value;
               // The XML form uses hyphens where the enum names use underscores, so they are
               // swapped before parsing, the reverse of the write path. If parsing fails, the
               // property is left unset.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "TdEventServiceInstanceFieldType"))
               {
                  TdEventServiceInstanceFieldType = value;
               }
            }
            // This Read moves past the end tag, or past the empty element itself, so the reader
            // rests on the next sibling.
            xmlReader.Read();
         }
      }
   }
}
