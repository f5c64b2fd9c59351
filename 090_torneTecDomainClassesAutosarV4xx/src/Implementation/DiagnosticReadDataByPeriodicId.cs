/*
 * Models one AUTOSAR "Read Data by periodic Identifier" diagnostic service instance as an
 * identifiable object that owns an optional variation point and holds three references created on
 * demand. The same four members are exposed four ways: by name through GetPropertyValue and
 * SetPropertyValue, through visitor traversal, through XML writing and reading, and through a
 * static type descriptor. Property access and XML reading and writing ask the base class first and
 * only then handle the members declared here. The indexer, AcceptVisitor and DeleteChild handle
 * the inherited children themselves. WriteElementsAsXml and ReadElementsFromXml use the same fixed
 * element order, so changing one requires changing the other.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents an instance of the "Read Data by periodic Identifier" diagnostic service.
    /// </summary>
    public class DiagnosticReadDataByPeriodicId : AutosarIdentifiableObject, IDiagnosticReadDataByPeriodicId
    {
        /// <summary>
        /// Owned child whose setter links it to this object; DeleteChild, the indexer, the visitor
        /// and the XML methods all handle it after the inherited children.
        /// </summary>
        private IVariationPoint _variationPoint; 
        /// <summary>
        /// The three reference fields stay null until their getter first runs; from then on each
        /// getter returns that same object, so the properties never return null.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef; 
        private IDiagnosticAbstractDataIdentifierObjectRef _dataIdentifierRef; 
        private IDiagnosticReadDataByPeriodicIdClassObjectRef _readDataClassRef; 
        /// <summary>
        /// Shared by all instances; filled on the first read of TypeDescriptor and returned
        /// unchanged afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Initializes a new instance of the class "DiagnosticReadDataByPeriodicId".
        /// </summary>
        public DiagnosticReadDataByPeriodicId()
        {
        }
		
        /// <summary>
        /// Initializes a new instance of the class "DiagnosticReadDataByPeriodicId". 
		/// Sets the provided <paramref name="parent" /> as the parent object in the hierarchy.
        /// </summary>
        public DiagnosticReadDataByPeriodicId(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class "DiagnosticReadDataByPeriodicId". 
		/// Sets the provided <paramref name="shortName"/> as the new immutable short name of the identifiable object.
        /// </summary>
        public DiagnosticReadDataByPeriodicId(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// AUTOSAR Desc element: VariationPoint
        /// AUTOSAR Short name: VARIATION-POINT
        /// AUTOSAR Type: VariationPoint (Aggregation, IsPartOf=True)
        /// AUTOSAR Multiplicity: - 0..1
        /// Note: Create a new VariationPoint object using method "CreateVariationPoint" if you want to assign a value.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            { 
                // A replaced variation point is only dropped from the field; its parent link and
                // deleted flag are left as they were.
                _variationPoint = value;
                if (value != null)
                {
                    // Linking the parent here makes an object built elsewhere, such as the factory
                    // result in CreateVariationPoint, part of this object's hierarchy as soon as
                    // it is assigned.
                    value.ParentElement = this;
                }
            }
        }
	
        /// <summary>
        /// AUTOSAR Desc element: The reference to the diagnostic access permission that is tored for this diagnostic service instance. If the reference is not set, this defines the default values for all services.
        /// AUTOSAR Short name: ACCESS-PERMISSION-REF
        /// AUTOSAR Type: DiagnosticAccessPermission (ObjectReference, IsReference=True)
        /// AUTOSAR Multiplicity: - 0..1
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Created with this object as owner, so even read-only uses such as
                // GetPropertyValue, AcceptVisitor or WriteElementsAsXml allocate the reference
                // object.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
             }
        }
	
        /// <summary>
        /// AUTOSAR Desc element: This represents the diagnostic data idenfifiers (DIDs) written by the WriteData service. If this service is implemented the data identifiers must be defined before an identifier is accessible via this class. Only a reference to the data identifier is to be stored and not a copy of the data identifier.
        /// AUTOSAR Short name: DATA-IDENTIFIER-REF
        /// AUTOSAR Type: DiagnosticAbstractDataIdentifier (ObjectReference, IsReference=True)
        /// AUTOSAR Multiplicity: - 1..1
        /// </summary>
        public IDiagnosticAbstractDataIdentifierObjectRef DataIdentifierRef
        {
            get
            {
                // Same on-demand creation as AccessPermissionRef; the reference is never replaced,
                // because the property has no setter and SetPropertyValue rejects its name.
                if (_dataIdentifierRef == null)
                {
                    _dataIdentifierRef = new DiagnosticAbstractDataIdentifierObjectRef(this);
                }
                return _dataIdentifierRef;
             }
        }
	
        /// <summary>
        /// AUTOSAR Desc element: This represents diagnostic service class that is to be implemented for this service instance. This reference is optional as it is possible that not diagnostic class is needed.
        /// AUTOSAR Short name: READ-DATA-CLASS-REF
        /// AUTOSAR Type: DiagnosticReadDataByPeriodicIdClass (ObjectReference, IsReference=True)
        /// AUTOSAR Multiplicity: - 0..1
        /// </summary>
        public IDiagnosticReadDataByPeriodicIdClassObjectRef ReadDataClassRef
        {
            get
            {
                // Created the same way; WriteElementsAsXml leaves it out while its TargetPath is
                // null or empty.
                if (_readDataClassRef == null)
                {
                    _readDataClassRef = new DiagnosticReadDataByPeriodicIdClassObjectRef(this);
                }
                return _readDataClassRef;
             }
        }

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Searches the owned children in a fixed order, Desc, AdminData, Introduction,
                // Annotations and then VariationPoint, and returns the first non-null match. If
                // both Desc and VariationPoint resolve the same short name, the Desc result wins.
                // The three references are not searched.
                IAutosarReferrableObject foundObject;

                if (this.Desc != null)
                {
                    foundObject = this.Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (this.AdminData != null)
                {
                    foundObject = this.AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (this.Introduction != null)
                {
                    foundObject = this.Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // Annotations is queried without a null check, as in AcceptVisitor and
                // DeleteChild.
                foundObject = this.Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                if (this.VariationPoint != null)
                {
                    foundObject = this.VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // Null means no owned child resolved the name.
                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="IVariationPoint" /> interface. 
        /// AUTOSAR Desc element: VariationPoint
        /// AUTOSAR Short name: VARIATION-POINT
        /// AUTOSAR Type: VariationPoint (Aggregation, IsPartOf=True)
        /// AUTOSAR Multiplicity: - 0..1
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new factory object. The setter links it
            // to this parent, and the same object is returned so the caller can fill it in.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
        { 
            // A deleted object is skipped with its whole subtree, and CurrentLevel is left
            // untouched.
            if(this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // CurrentLevel counts depth, so each child sees a level one higher than this object. A
            // child is visited only while that level is within MaxLevel. For example, if this
            // object is entered with CurrentLevel equal to MaxLevel, it is visited itself, but
            // raising the level to MaxLevel plus one skips all its children.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel <= visitor.MaxLevel  &&  this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel  && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel  && this.Desc != null)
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading AccessPermissionRef creates the reference if needed, so this check passes
            // whenever the depth allows; the same holds for the two references after it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null)
            {
                this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataIdentifierRef != null)
            {
                this.DataIdentifierRef.AcceptVisitor(visitor, "DataIdentifierRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ReadDataClassRef != null)
            {
                this.ReadDataClassRef.AcceptVisitor(visitor, "ReadDataClassRef");
            }
            // Restoring the level keeps the depth count right for the siblings visited after this
            // object.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Gets the singleton instance of the <see cref="ITypeDescriptor"/> for this class. 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached; the BaseTypeDescriptor link lets the inherited
                // properties be described by AutosarIdentifiableObject's descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadDataByPeriodicId)); 
                    ((TypeDescriptor)_typeDescriptor).XsdName = "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID"; 
                    ((TypeDescriptor)_typeDescriptor).QualifiedName = "DiagnosticReadDataByPeriodicID"; 
                    ((TypeDescriptor)_typeDescriptor).Description = "This represents an instance of the \"Read Data by periodic Identifier\" diagnostic service."; 
                    ((TypeDescriptor)_typeDescriptor).RecommendedPackage = "DiagnosticReadDataByPeriodicIds"; 
                    ((TypeDescriptor)_typeDescriptor).BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    ((TypeDescriptor)_typeDescriptor).LifeCycleStatus = "valid";

		            // Lists the interfaces this class realizes, starting with
		            // IDiagnosticReadDataByPeriodicId, so lookups by any of these interface
		            // descriptors can match this type.
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByPeriodicIdHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
	                // Only the four properties declared here are added. Each descriptor is fetched
	                // by name from the helper of the interface that declares it, and these are the
	                // same four names that GetPropertyValue and SetPropertyValue accept.
	                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
	                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
	                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByPeriodicIdHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRef"]);
	                _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadDataByPeriodicIdHelper.TypeDescriptor.PropertyDescriptors["ReadDataClassRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first, so a name it knows never
            // reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Names are compared exactly and case-sensitively. Asking for one of the references
            // creates it through its getter.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return this.AccessPermissionRef;
            }
            else if (propertyName == "DataIdentifierRef")
            {
                found = true;
                return this.DataIdentifierRef;
            }
            else if (propertyName == "ReadDataClassRef")
            {
                found = true;
                return this.ReadDataClassRef;
            }
            else
            {
                // Leaves found false so the caller can tell an unknown name apart from a known
                // property whose value is null, such as an unset VariationPoint.
                found = false;
            }
			
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited properties first and returns true when it consumed
            // the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The cast yields null for a value of any other type, so passing one clears
                // VariationPoint and still reports success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "AccessPermissionRef")
            {
                // Unlike an unknown name, which gets a false result, each reference name raises an
                // exception, so callers must be ready to catch it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByPeriodicId.AccessPermissionRef' is readonly.");
            }
            else if (propertyName == "DataIdentifierRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByPeriodicId.DataIdentifierRef' is readonly.");
            }
            else if (propertyName == "ReadDataClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDataByPeriodicId.ReadDataClassRef' is readonly.");
            }
            else
            {
                // False tells the caller that the name belongs to neither this class nor its base.
                return false;
            }
        }

        /// <inheritdoc />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear its own children, and it is then flagged
                // deleted, so the removal cascades through its whole subtree.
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that matched none of the children above. By
                // then the steps at the top have already flagged it deleted and emptied its
                // children. The three references are not children here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, then the four own elements in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its TargetPath is non-empty. The null test always
            // passes here, since the getter creates the reference.
            if ((this.AccessPermissionRef != null) && !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this.DataIdentifierRef != null) && !string.IsNullOrEmpty(this.DataIdentifierRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DataIdentifierRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this.ReadDataClassRef != null) && !string.IsNullOrEmpty(this.ReadDataClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("READ-DATA-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ReadDataClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each own element is optional and checked once, in the order it is written. An
            // element out of this order is not consumed here and stays at the reader's current
            // position.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the new object, so this assignment stores
                // the same instance again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader one node after the child has read itself, so the next check
                // sees the node that follows.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
            {
                // The existing reference object is filled in place, since the property has no
                // setter.
                this.AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-IDENTIFIER-REF"))
            {
                this.DataIdentifierRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "READ-DATA-CLASS-REF"))
            {
                this.ReadDataClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
