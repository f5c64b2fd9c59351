/*
 * Models one mapping element that ties an instance reference to a required port prototype to a
 * reference to a required service instance, on top of the identifiable-object base. The variation
 * point and the port instance reference are replaced whole, through their setters or through
 * Create methods that build them with V4xxMain.Factory. The service instance reference is created
 * on first read and is never replaced. The visitor, name lookup, property access, delete and XML
 * members all handle these three members, calling the base first so inherited members come before
 * them. A static TypeDescriptor, built once, gives the element's XML name, interfaces and
 * properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///  <summary>
    ///  SpecificationNumber (SCNR): 10832 SpecificationDocumentVersion (SCVR): 4.3.0
    ///  SpecificationRelease (SREL): ASR4.3.0 This concrete meta-class
    ///  represents the ability to assign a transport-layer-dependent
    ///  RequiredServiceInstance to an RPortPrototype in the context of the
    ///  SoftwareClusterDesign. With this mapping it is possible to define the
    ///  list of provided and required AdaptivePlatformServiceInstances in the
    ///  scope of the SoftwareClusterDesign.
    ///  </summary>
    public class RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping : AutosarIdentifiableObject, IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping
    {
        /// <summary>
        /// Optional variation point. Null means absent, and the visitor, the XML writer and the
        /// name lookup all skip it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Optional instance reference to the required port prototype. It is changed through the
        /// property so that the child's parent link stays set.
        /// </summary>
        private IRPortPrototypeInSoftwareClusterDesignInstanceRef _requiredPortPrototypeIref;

        /// <summary>
        /// Backing field for the service instance reference. It stays null until the getter first
        /// runs, and the getter never sets it back to null.
        /// </summary>
        private IRequiredApServiceInstanceObjectRef _requiredServiceInstanceRef;

        /// <summary>
        /// Shared by every instance of the class and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping"/> class.
        /// </summary>
        public RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping()
        {
            // empty code
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent.
        /// </param>
        public RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(IAutosarObjectBase parent) : base(parent)
        {
            // empty code
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping"/> class.
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        public RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(string shortName) : base(shortName)
        {
            // empty code
        }
        #endregion

        #region Properties
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // Setting a value also makes this mapping its parent, so an object taken from another
            // owner is re-parented here. Setting null only clears the field and leaves the old
            // child's parent link as it was.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IRPortPrototypeInSoftwareClusterDesignInstanceRef RequiredPortPrototypeIref
        {
            get
            {
                return _requiredPortPrototypeIref;
            }

            // Works like the VariationPoint setter: a non-null value gets this mapping as parent,
            // and null just clears the field.
            set
            {
                _requiredPortPrototypeIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Has no setter. Callers work on the one reference object this mapping holds rather than
        /// swapping it.
        /// </summary>
        public IRequiredApServiceInstanceObjectRef RequiredServiceInstanceRef
        {
            get
            {
                // Any read creates the object if it is missing, including reads by AcceptVisitor,
                // GetPropertyValue and WriteElementsAsXml. After the first read, null checks on
                // this property elsewhere in the class always pass.
                if (_requiredServiceInstanceRef == null)
                {
                    _requiredServiceInstanceRef = new RequiredApServiceInstanceObjectRef(this);
                }

                return _requiredServiceInstanceRef;
            }
        }
        #endregion

        #region Other properties
        // Indexer for accessing objects at property lists
        public override IAutosarReferrableObject this[string shortName]
        {
            // Asks the children in a fixed order (Desc, AdminData, Introduction, Annotations,
            // VariationPoint) and returns the first non-null hit. If two children resolve the same
            // short name, the earlier one wins, and null comes back when none matches. Annotations
            // is queried without a null guard.
            get
            {
                IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                        return obj;
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                        return obj;
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                        return obj;
                }

                obj = Annotations[shortName];
                if (obj != null)
                    return obj;

                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                        return obj;
                }

                return null;
            }
        }
        #endregion

        #region Create methods
        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/> object and assigns it to <see cref="VariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new object is parented to this mapping. Any existing
            // variation point is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IRPortPrototypeInSoftwareClusterDesignInstanceRef CreateRequiredPortPrototypeIref()
        {
            // Replaces any existing port instance reference with a fresh factory object, which the
            // setter parents to this mapping.
            RequiredPortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInSoftwareClusterDesignInstanceRef();
            return RequiredPortPrototypeIref;
        }
        #endregion


        #region IVisitable Members
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is not visited, and neither are its children.
            if (IsDeleted)
            {
                return;
            }

            // The node is visited at the caller's level. The level is then raised by one for the
            // children and lowered again at the end. Example: if CurrentLevel is 0 and MaxLevel is
            // 0, the level becomes 1 and fails every check, so only this node is visited; with
            // MaxLevel 1 the direct children are visited too.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // The depth check is repeated before each child. The role string passed along names
            // the member through which that child is reached.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequiredPortPrototypeIref != null)
                {
                    RequiredPortPrototypeIref.AcceptVisitor(visitor, "RequiredPortPrototypeIref");
                }
            }

            // Reading the property creates the reference if needed, so this child is visited
            // whenever the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RequiredServiceInstanceRef != null)
                {
                    RequiredServiceInstanceRef.AcceptVisitor(visitor, "RequiredServiceInstanceRef");
                }
            }
            // Restores the level so the next sibling sees the same depth this node had. If a child
            // visit throws, this step is skipped.
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptorProvider members
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached, so later reads return the same descriptor
                // object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping));
                    _typeDescriptor.XsdName = "REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping";
                    _typeDescriptor.Description = "This concrete meta-class represents the ability to assign a transport-layer-dependent RequiredServiceInstance to an RPortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.";
                    _typeDescriptor.RecommendedPackage = "ServiceInstanceToSwClusterDesignPortPrototypeMappings";
                    // Chains to the base type's descriptor, which is where the inherited members
                    // are described.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists every interface the element realizes, including both service-instance
                    // mapping interfaces and the variation-point holder.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToSwClusterDesignPortPrototypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the three members declared in this class are added as property
                    // descriptors. Each one is the same object the interface helper holds, looked
                    // up by property name, so these keys must match the names used there.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RequiredPortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RequiredServiceInstanceRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>
        /// <para>
        /// The
        /// <see cref="ITypeDescriptor"/>.
        /// </para>
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region PropertyAccess
        /// <summary>
        /// The base is asked first, so an inherited name never reaches the switch. The found flag
        /// separates an unknown name from a known property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyObject = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyObject;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    {
                        found = true;
                        return VariationPoint;
                    }

                case "RequiredPortPrototypeIref":
                    {
                        found = true;
                        return RequiredPortPrototypeIref;
                    }

                case "RequiredServiceInstanceRef":
                    {
                        found = true;
                        // Reading through this name creates the reference object if it does not
                        // exist yet.
                        return RequiredServiceInstanceRef;
                    }

                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// The base is tried first. A true result means the name was handled, and false means
        /// neither the base nor this class knows it.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    {
                        // The `as` cast turns a value of the wrong type into null. A mismatched
                        // value therefore clears the property and still returns true.
                        VariationPoint = value as IVariationPoint;
                        return true;
                    }

                case "RequiredPortPrototypeIref":
                    {
                        RequiredPortPrototypeIref = value as IRPortPrototypeInSoftwareClusterDesignInstanceRef;
                        return true;
                    }

                case "RequiredServiceInstanceRef":
                    {
                        // The reference has no setter, so naming it here throws rather than
                        // returning false.
                        throw new AutosarArgumentOutOfRangeException("Object reference property 'RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping.RequiredServiceInstanceRef' is readonly.");
                    }

                // Returning false lets the caller tell an unhandled name apart from a handled one.
                default:
                    return false;
            }
        }
        #endregion

        #region Delete methods
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted first, by calling it with null, and then it is
            // flagged as deleted, which makes AcceptVisitor skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With null, every block below runs in turn and clears its member. With a non-null
            // object, the first block whose member holds it clears that member and returns.
            // Example: passing the current Desc deletes its children, flags it deleted, sets Desc
            // to null and returns before AdminData is checked.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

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

            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // This block returns in both cases. On the null path, it is the last step after all
            // members above have been cleared.
            if (objectToBeDeleted == null || RequiredPortPrototypeIref == objectToBeDeleted)
            {
                RequiredPortPrototypeIref = null;
                return;
            }

            // Reached only for a non-null object that none of the checked members holds. By then
            // that object has already been flagged deleted and its children deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlFormat
        /// <summary>
        /// The base writes the inherited elements first. Then up to three elements follow in fixed
        /// order (VARIATION-POINT, REQUIRED-PORT-PROTOTYPE-IREF, REQUIRED-SERVICE-INSTANCE-REF),
        /// each wrapped in a start and end element in the namespace from
        /// XmlFormatHelpers.ArNamespaceUrl.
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

            if (RequiredPortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("REQUIRED-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                RequiredPortPrototypeIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The service reference is written only when its TargetPath is non-empty. A reference
            // whose TargetPath is null or empty writes no element, even though reading the
            // property has created the object.
            if (RequiredServiceInstanceRef != null && !System.String.IsNullOrEmpty(RequiredServiceInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUIRED-SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequiredServiceInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base has read its part, each of the three element names is checked once, in
        /// the same order the writer uses. An element that appears out of that order is not
        /// consumed here and is left on the reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object through the setter, so this
                // assignment stores the same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on so the next check looks at the following node rather than
                // the element just read.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-PORT-PROTOTYPE-IREF")
            {
                RequiredPortPrototypeIref = CreateRequiredPortPrototypeIref();
                RequiredPortPrototypeIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-SERVICE-INSTANCE-REF")
            {
                // No Create call is needed here, because the getter supplies the reference object
                // and its content is filled in place.
                RequiredServiceInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
