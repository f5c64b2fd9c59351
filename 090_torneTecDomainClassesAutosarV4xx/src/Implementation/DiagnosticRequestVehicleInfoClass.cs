namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    /// <summary>
    /// This meta-class represents the ability to define common properties for all instances of the "Request Vehicle Info"
    /// OBD diagnostic service.
    /// </summary>
    public class DiagnosticRequestVehicleInfoClass : AutosarIdentifiableObject,
        IDiagnosticRequestVehicleInfoClass
    {
        private IVariationPoint _variationPoint;
        
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        
        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        
        private Boolean _hasAccessPermissionValidity;
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Default constructor of the class <see cref="DiagnosticRequestVehicleInfoClass"/>.
        /// </summary>
        public DiagnosticRequestVehicleInfoClass()
        {
        }
        
        /// <summary>
        /// Constructor of the class <c>DiagnosticRequestVehicleInfoClass</c> with a given  parent.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        public DiagnosticRequestVehicleInfoClass(IAutosarObjectBase parent) :
                base(parent)
        {
        }
        
        /// <summary>
        /// Constructor of the class <c>DiagnosticRequestVehicleInfoClass</c> with a short name.
        /// </summary>
        /// <param name="shortName">The short name given to the object.</param>
        public DiagnosticRequestVehicleInfoClass(String shortName) :
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets or sets the value for the aggregation '<c>VariationPoint</c>'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // Stores the value before re-parenting, so null is accepted and simply clears the
                // aggregation without touching the old child's parent.
                this._variationPoint = value;
                if ((value != null))
                {
                    // The child is re-parented to this object, so assigning one variation point to
                    // two owners leaves it pointing at the last one.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the value for the aggregation '<c>AccessPermissionRef</c>'.
        /// </summary>
        /// <remarks>
        /// Reference to the DiagnosticAccessPermission element(s) relevant in the Diagnostic Service Request and Response.
        /// </remarks>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Created on first read, so this getter never returns null and the reference
                // always has this object as its parent.
                if ((this._accessPermissionRef == null))
                {
                    this._accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return this._accessPermissionRef;
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the attribute '<c>AccessPermissionValidity</c>'.
        /// Optional (May be null).
        /// </summary>
        /// <remarks>
        /// Depending on validity value the DCM can decide to allow or not the related service.     If it is not existing
        /// for the one given accessPermission the permission has to be evaluated
        /// </remarks>
        /// <exception cref="AutosarPropertyValueNotSetException">Getter invoked when the value is undefined.</exception>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
                // The flag, not the stored enum, decides whether a value exists; the field keeps
                // its old value after the flag is cleared.
                if ((this.HasAccessPermissionValidity == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticRequestVehicleInfoClass.AccessPermissionValidity" +
                            "\' failed. A value must be assigned first.");
                }
                return this._accessPermissionValidity;
            }
            set
            {
                // Any assignment marks the property as present, including the enum's default
                // value.
                this._accessPermissionValidity = value;
                this.HasAccessPermissionValidity = true;
            }
        }
        
        /// <summary>
        /// Gets or sets the value indicating whether the optional property '<c>AccessPermissionValidity</c>' is not null.
        /// </summary>
        public Boolean HasAccessPermissionValidity
        {
            get
            {
                return this._hasAccessPermissionValidity;
            }
            set
            {
                // Setting this to false makes the property absent without resetting the stored
                // enum.
                this._hasAccessPermissionValidity = value;
            }
        }
        
        /// <summary>
        /// Gets the member of the element kind composition with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the element to get.</param>
        /// <returns>A member of the element kind composition having the given short name, otherwise <c>null</c>.</returns>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject refObject;
                if ((this.Desc != null))
                {
                    // Children are searched in a fixed order and the first match wins, so a short
                    // name found in Desc hides the same name deeper in the list.
                    refObject = ((IAutosarObject)(this.Desc))[shortName];
                    if ((refObject != null))
                    {
                        return refObject;
                    }
                }
                if ((this.AdminData != null))
                {
                    refObject = ((IAutosarObject)(this.AdminData))[shortName];
                    if ((refObject != null))
                    {
                        return refObject;
                    }
                }
                if ((this.Introduction != null))
                {
                    refObject = ((IAutosarObject)(this.Introduction))[shortName];
                    if ((refObject != null))
                    {
                        return refObject;
                    }
                }
                // Annotations is read without a null check, so this lookup expects the base class
                // to always provide the collection.
                refObject = this.Annotations[shortName];
                if ((refObject != null))
                {
                    return refObject;
                }
                if ((this.VariationPoint != null))
                {
                    refObject = ((IAutosarObject)(this.VariationPoint))[shortName];
                    if ((refObject != null))
                    {
                        return refObject;
                    }
                }
                // The access permission reference is not searched, because it is a reference and
                // not an owned referrable child.
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new instance of the class <see cref="IVariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so the new variation point gets this object as its
            // parent and replaces any previous one.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Accepts a visitor at level 1 (this object).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">The role this object plays in the respective parent object.</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            // Deleted objects and their whole subtree are hidden from visitors.
            if ((this.IsDeleted == true))
            {
                return;
            }
            visitor.Visit<DiagnosticRequestVehicleInfoClass>(this, role);
            // The level is raised before the children are visited and lowered at the end, so
            // children are counted one level deeper and the check is repeated before each child;
            // both steps must stay paired.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.ShortNameFragments.Count > 0)))
            {
                ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.LongName != null)))
            {
                ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Desc != null)))
            {
                ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.AdminData != null)))
            {
                ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Introduction != null)))
            {
                ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Annotations.Count > 0)))
            {
                ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.VariationPoint != null)))
            {
                ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            // AccessPermissionRef is always visited when the level allows, because its getter
            // creates it on demand.
            if (((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.AccessPermissionRef != null)))
            {
                ((IAutosarObjectBase)(this.AccessPermissionRef)).AcceptVisitor(visitor, "AccessPermissionRef");
            }
            visitor.CurrentLevel--;
        }
        
        
        /// <summary>
        /// Gets the type descriptor of the meta-class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in a static field; two threads may both build it on the
                // first call, and the last one stored wins.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestVehicleInfoClass));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestVehicleInfoClass";
                    // This description repeats the class summary, so keep the two in step.
                    _typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Request Veh" +
                        "icle Info\" OBD diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestVehicleInfos";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestVehicleInfoClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the properties added by this class are listed here; the inherited ones
                    // come from the base type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Return the cached type descriptor.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Is set to <c>true</c>, when the property was found, otherwise <c>false</c>.</param>
        /// <returns>The value of the property, <c>null</c> if it is undefined.</returns>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown when the value is undefined.</exception>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            // The base class handles its own property names first, so a name it knows can never
            // reach the branches below.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            // IHasVariationPoint
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            // IDiagnosticServiceClass
            if ((propertyName == "AccessPermissionRef"))
            {
                found = true;
                return this.AccessPermissionRef;
            }
            // IDiagnosticServiceClass
            if ((propertyName == "AccessPermissionValidity"))
            {
                found = true;
                // Returns null for an absent value instead of letting the getter throw.
                if ((this.HasAccessPermissionValidity == true))
                {
                    return this.AccessPermissionValidity;
                }
                else
                {
                    return null;
                }
            }
            // property not found
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property, <c>null</c> if it is undefined.</param>
        /// <returns>Is <c>true</c> when the property has been set, <c>false</c> otherwise.</returns>
        /// <exception cref="AutosarArgumentException">Thrown when the given value has an invalid type.</exception>
        /// <exception cref="AutosarArgumentOutOfRangeException">Thrown when the given value is out of range.</exception>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            // IHasVariationPoint
            if ((propertyName == "VariationPoint"))
            {
                // A value of the wrong type becomes null and clears the variation point, with no
                // exception.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            // IDiagnosticServiceClass
            if ((propertyName == "AccessPermissionRef"))
            {
                // Renaming the target goes through the reference object itself; the reference
                // property cannot be replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticRequestVehicleInfoClass.AccessPermissionRef\' is reado" +
                        "nly.");
            }
            // IDiagnosticServiceClass
            if ((propertyName == "AccessPermissionValidity"))
            {
                if ((value == null))
                {
                    // Null clears the property by turning off the presence flag.
                    this.HasAccessPermissionValidity = false;
                    return true;
                }
                // A boxed value that is not this enum type fails this cast with an
                // InvalidCastException.
                this.AccessPermissionValidity = ((DiagnosticAccessPermissionValidityEnum)(value));
                return true;
            }
            // property not found
            return false;
        }
        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // The child's own subtree is cleared and the child is flagged deleted before it is
                // detached, so the visitor skips it even if it is still referenced somewhere.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (((objectToBeDeleted == null)
                        || (this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)) == true)))
            {
                ((IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.Annotations.Contains((objectToBeDeleted as IAnnotation)) == true)))
            {
                ((IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that is not a child of this one; the object has
            // already been flagged deleted by then.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Writes all child elements of the object to the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Element order must follow the schema: the base elements are written first, then
            // VARIATION-POINT, ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY.
            base.WriteElementsAsXml(xmlWriter);
            // serialize VariationPoint
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter always creates the reference, so only an empty or missing target path
            // stops the element from being written.
            if (((this.AccessPermissionRef != null)
                        && (String.IsNullOrEmpty(this.AccessPermissionRef.TargetPath) == false)))
            {
                // Reference type
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.HasAccessPermissionValidity == true))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML values use hyphens, for example
                // A_B is written as A-B; reading reverses this.
                xmlWriter.WriteString(this.AccessPermissionValidity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads all child elements of the object from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is read only when the reader is on it, in the same order as
            // the writer, so an out-of-order element is not read here.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the end of the element so the reader is on the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "ACCESS-PERMISSION-REF")))
            {
                // Reference type
                this.AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")))
            {
                // An empty element leaves the property absent, and the reader still moves past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Check text node
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    DiagnosticAccessPermissionValidityEnum value;
                    // If parsing fails the property stays unset; failures are handled by
                    // TryParseEnum on behalf of this object.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
                    {
                        this.AccessPermissionValidity = value;
                    }
                }
                // move past container
                xmlReader.Read();
            }
        }
    }
}
