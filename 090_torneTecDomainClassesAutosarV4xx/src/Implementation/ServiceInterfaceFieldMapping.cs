using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents the AUTOSAR meta-class 'ServiceInterfaceFieldMapping'.
    /// </summary>
    /// <remarks>
    /// This meta-class allows to define a mapping between fields of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.
    /// </remarks>
    public class ServiceInterfaceFieldMapping : AutosarIdentifiableObject, IServiceInterfaceFieldMapping
    {
        #region Declarations

        IVariationPoint _variationPoint;
        IFieldObjectRef _sourceFieldRef;
        IFieldObjectRef _targetFieldRef;
        static ITypeDescriptor _typeDescriptor;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceFieldMapping"/> class.
        /// </summary>
        public ServiceInterfaceFieldMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceFieldMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        public ServiceInterfaceFieldMapping(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInterfaceFieldMapping"/> class.
        /// </summary>
        /// <param name="shortName">The short name (used as a key value that is unique within its context).</param>
        public ServiceInterfaceFieldMapping(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The given variation point.
        /// </summary>
        /// <value>
        /// This property can contain <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint">VariationPoint</see> values.
        /// </value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The setter takes ownership: a non-null value is re-parented to this object.
                // Assigning null detaches the old value from this field but does not reset that
                // value's ParentElement.
                _variationPoint = value;
                if(value != null)
                {
              ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        /// <summary>
        /// This reference points to the field in the ServiceInterface that serves as the source of the mapping.
        /// </summary>
        /// <remarks>
        /// This property is mandatory and readonly.
        /// </remarks>
        /// <value>
        /// In this property a <see cref="torneTec.DomainClasses.Autosar.Foundation.IFieldObjectRef">IFieldObjectRef</see> object is handled.
        /// </value>
        public IFieldObjectRef SourceFieldRef
        {
            // Created lazily on first access, so a caller always gets a reference object parented
            // to this instance. There is no setter, so the instance can be changed but never
            // replaced.
            get
            {
                if(_sourceFieldRef == null)
                {
                    _sourceFieldRef = new FieldObjectRef(this);
                }
                return _sourceFieldRef;
            }
        }
        /// <summary>
        /// This reference points to the field in the ServiceInterface that serves as the target of the mapping.
        /// </summary>
        /// <remarks>
        /// This property is mandatory and readonly.
        /// </remarks>
        /// <value>
        /// In this property a <see cref="torneTec.DomainClasses.Autosar.Foundation.IFieldObjectRef">IFieldObjectRef</see> object is handled.
        /// </value>
        public IFieldObjectRef TargetFieldRef
        {
            get
            {
                if(_targetFieldRef == null)
                {
                    _targetFieldRef = new FieldObjectRef(this);
                }
                return _targetFieldRef;
            }
        }
        #endregion
        #region IAutosarObjectBase members

        /// <summary>
        /// Gets the object with the given short name if such an object resides in
        /// this object.
        /// </summary>
        /// <param name="shortName">The short name of the object to be retrieved.</param>
        /// <returns>The object in case it could be found, or else <code>null</code>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Lookup order is Desc, AdminData, Introduction, Annotations, then VariationPoint,
                // and the first hit wins. If two children hold an object with the same short name,
                // the earlier one in this order shadows the later one.
                if(Desc != null)
                {
          result = Desc[shortName];
                    if(result != null)
                    {
                        return result;
            }
                }
                if(AdminData != null)
                {
          result = AdminData[shortName];
                    if(result != null)
                    {
                        return result;
            }
                }
                if(Introduction != null)
                {
          result = Introduction[shortName];
                    if(result != null)
                    {
                        return result;
            }
                }
        // Annotations is used without a null test, so the shown code relies on it always being
        // present.
        result = Annotations[shortName];
                if(result != null)
                {
                    return result;
        }
                if(VariationPoint != null)
                {
          result = VariationPoint[shortName];
                    if(result != null)
                    {
                        return result;
            }
                }
                return null;
            }
        }

        #endregion


        #region IHasVariationPoint members

        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are skipped entirely and are not reported to the
            // visitor.
            if(IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered at the end, so each
            // child is visited one level deeper. If MaxLevel equals the level reached after the
            // increment, the direct children are still visited, but the nesting stops there.
            visitor.CurrentLevel++;


            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                 ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // SourceFieldRef and TargetFieldRef are never null here because their getters create
            // them. Visiting them therefore allocates both references on objects that did not have
            // them yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                SourceFieldRef != null)
            {
                SourceFieldRef.AcceptVisitor(visitor, "SourceFieldRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                TargetFieldRef != null)
            {
                TargetFieldRef.AcceptVisitor(visitor, "TargetFieldRef");
            }

            visitor.CurrentLevel--;
        }
        #region IAutosarObject implementation

        /// <summary>
        /// Gets the static object holding type information about this class.
        /// </summary>
        /// <value>
        /// The <see cref="ITypeDescriptor">type descriptor</see> related to this class.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            // Built once on first use and cached in a static field. The initialization is not
            // synchronized, so concurrent first calls may each build a descriptor, and the last
            // one assigned wins.
            if(_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceFieldMapping));
              _typeDescriptor.XsdName = "SERVICE-INTERFACE-FIELD-MAPPING";
              _typeDescriptor.QualifiedName = "ServiceInterfaceFieldMapping";
              _typeDescriptor.Description = "This meta-class allows to define a mapping between fields of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
              _typeDescriptor.RecommendedPackage = "ServiceInterfaceElementMappings";
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";

              _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceFieldMappingHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceElementMappingHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

              // Property descriptors are shared from the interface helpers rather than created
              // here, so the names "VariationPoint", "SourceFieldRef" and "TargetFieldRef" must
              // match the keys used by those helpers.
              _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
              _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceFieldMappingHelper.TypeDescriptor.PropertyDescriptors["SourceFieldRef"]);
              _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceFieldMappingHelper.TypeDescriptor.PropertyDescriptors["TargetFieldRef"]);
            }
            return _typeDescriptor;
          }
        }


        /// <summary>
        /// Gets the 'type description' (meta-information) for this type instance.
        /// See the <see cref="TypeDescriptor">"Static" TypeDescriptor property</see>.
        /// </summary>
        /// <returns>
        /// The <see cref="ITypeDescriptor">TypeDescriptor</see> that describes this type of instance.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
          return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property to be returned.</param>
        /// <param name="found">This output parameter shows us whether the property has
        /// been found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) 
        {
          // The base class is asked first, so inherited property names take precedence over those
          // handled here.
          object propertyValue = base.GetPropertyValue(propertyName, ref found);
          if(found)
          {
            return propertyValue;
          }
          if(propertyName == "VariationPoint")
          {
            found = true;
            return VariationPoint;
          }
          if(propertyName == "SourceFieldRef")
          {
            found = true;
            return SourceFieldRef;
          }
          if(propertyName == "TargetFieldRef")
          {
            found = true;
            return TargetFieldRef;
          }
          // Resets found explicitly, because a ref argument that the base left untouched could
          // still carry a stale true from the caller.
          found = false;
          return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is to be set.</param>
        /// <param name="value">The value of the property to be set.</param>
        ///	<returns>True if the value of the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value) 
        {
          if(base.SetPropertyValue(propertyName, value))
          {
            return true;
          }
          if(propertyName == "VariationPoint")
          {
            // A value that is not an IVariationPoint becomes null, which clears the property and
            // still reports success.
            VariationPoint = value as IVariationPoint;
            return true;
          }
          if(propertyName == "SourceFieldRef")
          {
            // Both references are readonly, so a write by name is rejected with an exception
            // rather than returning false. This lets callers tell a known but read-only name apart
            // from an unknown one.
            throw new AutosarArgumentOutOfRangeException(
              "Object reference property 'ServiceInterfaceFieldMapping.SourceFieldRef' is readonly.");
          }
          if(propertyName == "TargetFieldRef")
          {
            throw new AutosarArgumentOutOfRangeException(
              "Object reference property 'ServiceInterfaceFieldMapping.TargetFieldRef' is readonly.");
          }
          return false;
        }

        /// <summary>
        /// Deletes the given child object from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
        {
          if (objectToBeDeleted != null)
          {
            // Deleting with null is a request to clear everything: each child is first told to
            // clear its own children (null passed down) and then flagged as deleted before it is
            // detached.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
          }
          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if(objectToBeDeleted == null ||
              ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
          {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if(objectToBeDeleted == null ||
              LongName == objectToBeDeleted)
          {
            LongName = null;
            if (objectToBeDeleted != null) return;
          }
          if(objectToBeDeleted == null ||
              Desc == objectToBeDeleted)
          {
            Desc = null;
            if (objectToBeDeleted != null) return;
          }
          if(objectToBeDeleted == null ||
              AdminData == objectToBeDeleted)
          {
            AdminData = null;
            if (objectToBeDeleted != null) return;
          }
          if(objectToBeDeleted == null ||
              Introduction == objectToBeDeleted)
          {
            Introduction = null;
            if (objectToBeDeleted != null) return;
          }
          if(objectToBeDeleted == null ||
              Annotations.Contains(objectToBeDeleted as IAnnotation))
          {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
          }
          if(objectToBeDeleted == null ||
              VariationPoint == objectToBeDeleted)
          {
            VariationPoint = null;
            return;
          }
          // Reached when the object is not a direct child. The source and target references are
          // not deletable here, so passing either of them also ends up at this exception.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the XML representation for the <see cref="ServiceInterfaceFieldMapping"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> object to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
          // The base class writes the inherited elements first, so they precede the elements of
          // this class in the output, matching the order in which ReadElementsFromXml expects
          // them.
          base.WriteElementsAsXml(xmlWriter);
          if(VariationPoint != null)
          {
                        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                        VariationPoint.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
          }

          // The getter never returns null, so the null test never fails; the element is written
          // only when a target path has been set, which keeps an unset reference out of the
          // output.
          if(SourceFieldRef != null &&
            !string.IsNullOrEmpty(SourceFieldRef.TargetPath))
          {
                        xmlWriter.WriteStartElement("SOURCE-FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
                        SourceFieldRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
          }

          if(TargetFieldRef != null &&
            !string.IsNullOrEmpty(TargetFieldRef.TargetPath))
          {
                        xmlWriter.WriteStartElement("TARGET-FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
                        TargetFieldRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
          }
        }


        /// <summary>
        /// Reads the elements of the <see cref="ServiceInterfaceFieldMapping"/>
        /// from the current position of the given XmlReader instance.
        /// </summary>
        /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> object to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
          base.ReadElementsFromXml(xmlReader);
          // Each optional element is read only when the reader sits on it, and the checks run in
          // schema order: VARIATION-POINT, then SOURCE-FIELD-REF, then TARGET-FIELD-REF. An
          // element out of this order is left unread for the caller.
          if(xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "VARIATION-POINT")
          {
            // The assignment is repeated after CreateVariationPoint has already set the property;
            // the setter runs twice with the same instance and re-parents it each time, which is
            // harmless.
            VariationPoint = CreateVariationPoint();
                        VariationPoint.ReadFromXml(xmlReader);
                        // Advances past the end of the child element so that the next check sees
                        // the following sibling.
                        xmlReader.Read();
          }

          if(xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "SOURCE-FIELD-REF")
          {
                        // Reading through the getter creates the reference on demand, so no
                        // explicit allocation is needed before parsing.
                        SourceFieldRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
          }

          if(xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "TARGET-FIELD-REF")
          {
                        TargetFieldRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
          }
        }

        #endregion
    }
}
