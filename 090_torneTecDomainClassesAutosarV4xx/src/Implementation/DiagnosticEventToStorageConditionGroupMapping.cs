/*
 * Models one AUTOSAR element that maps a diagnostic event to a storage condition group. It also
 * holds two optional software-cluster references, an optional variation point, and the generic
 * model plumbing for all of them. The four references are created lazily by their getters, with
 * this object as parent, and are never reassigned afterwards. For that reason the generic setter
 * refuses them, and XML reading fills them in place. Name lookup, visiting, deletion and XML
 * writing each handle the inherited members first and then this class's own members in one fixed
 * order. XML reading expects elements in that same order, and a static, lazily built type
 * descriptor records the realized interfaces and the five extra properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines which StorageConditionGroup is applicable for a DiagnosticEvent.
    /// </summary>
    public  class DiagnosticEventToStorageConditionGroupMapping : AutosarIdentifiableObject, IDiagnosticEventToStorageConditionGroupMapping
    {
        /// <summary>
        /// Defines the variation point behavior for a split-able  AUTOSAR element in its origin variation point.  It specifies kinds of variants and configuration kind. 
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Reference to the CpSoftwareCluster that provides the diagnostic service.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
        /// <summary>
        /// Reference to the CpSoftwareCluster that requests the diagnostic service.
        /// </summary>
        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
        /// <summary>
        /// Reference to the DiagnosticEvent.
        /// </summary>
        private IDiagnosticEventObjectRef _diagnosticEventRef;
        /// <summary>
        /// Reference to the storage condition group; like the other three reference fields it stays
        /// null until its property is first read.
        /// </summary>
        private IDiagnosticStorageConditionGroupObjectRef _storageConditionGroupRef;

        /// <summary>
        /// Initializes a new instance of DiagnosticEventToStorageConditionGroupMapping.
        /// </summary>
        public DiagnosticEventToStorageConditionGroupMapping()
        {
        }

        /// <summary>
        /// Creates a new instance of DiagnosticEventToStorageConditionGroupMapping that is attached to the given parent object.
        /// </summary>
        /// <param name="parent">The parent object (<see cref="IAutosarObjectBase"/>) of this object or <c>null</c>, if this object
        /// is the root of an AUTOSAR model</param>
        public DiagnosticEventToStorageConditionGroupMapping(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of DiagnosticEventToStorageConditionGroupMapping with the given name.
        /// </summary>
        /// <param name="shortName">Short name of this element.</param>
        public DiagnosticEventToStorageConditionGroupMapping(string shortName)
             : base(shortName)
        {
        }

        /// <summary>
        /// Defines the variation point behavior for a split-able  AUTOSAR element in its origin variation point.  It specifies kinds of variants and configuration kind. 
        /// </summary>
        /// <value>
        /// An <see cref="IVariationPoint"/>.
        /// </value>
        /// <remarks>Optional.</remarks>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            { 
               // Assigns first, then re-parents a non-null value so it points back to this
               // mapping; a null value only clears the field.
               _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Reference to the CpSoftwareCluster that provides the diagnostic service.
        /// </summary>
        /// <remarks>The type of the returned object is <see cref="CpSoftwareClusterObjectRef"/>.</remarks>
        public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
        {
            get 
            { 
            	// Lazy creation: the first read builds an empty reference owned by this mapping,
            	// so the getter never returns null and every later read returns the same instance.
            	if (this._providerSoftwareClusterRef == null)
            	{
            		this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
            	}
				return this._providerSoftwareClusterRef;
            }
        }
        
        /// <summary>
        /// Reference to the CpSoftwareCluster that requests the diagnostic service.
        /// </summary>
        /// <remarks>The type of the returned object is <see cref="CpSoftwareClusterObjectRef"/>.</remarks>
        public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
        {
            get 
            { 
            	// Same lazy pattern as ProviderSoftwareClusterRef; the requester gets its own
            	// separate instance of the same reference type.
            	if (this._requesterSoftwareClusterRef == null)
            	{
            		this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
            	}
				return this._requesterSoftwareClusterRef;
            }
        }
        
        /// <summary>
        /// Reference to the DiagnosticEvent.
        /// </summary>
        /// <remarks>The type of the returned object is <see cref="DiagnosticEventObjectRef"/>.</remarks>
        public IDiagnosticEventObjectRef DiagnosticEventRef
        {
            get 
            { 
            	// Created empty on first read, then reused; the target is set on this object, as
            	// ReadElementsFromXml does, not by replacing it.
            	if (this._diagnosticEventRef == null)
            	{
            		this._diagnosticEventRef = new DiagnosticEventObjectRef(this);
            	}
				return this._diagnosticEventRef;
            }
        }
        
        /// <summary>
        /// Reference to the storage condition group this mapping applies to; built on first read
        /// with this mapping as parent and kept thereafter.
        /// </summary>
        public IDiagnosticStorageConditionGroupObjectRef StorageConditionGroupRef
        {
            get 
            { 
            	if (this._storageConditionGroupRef == null)
            	{
            		this._storageConditionGroupRef = new DiagnosticStorageConditionGroupObjectRef(this);
            	}
				return this._storageConditionGroupRef;
            }
        }
        
        /// <summary>
        ///  Returns a child object with the given short name which should be located within this object.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        {
			get
			{
				// Searches the members in a fixed order and returns the first hit: Desc,
				// AdminData, Introduction, Annotations, then VariationPoint. If Desc and an
				// annotation both hold a child named "A", the Desc child wins. The four references
				// are not searched.
				IAutosarReferrableObject child;
				if (Desc != null)
				{
					child = Desc[shortName];
					if (child != null)
					{
					    return child;
					}
				}
 				if (AdminData != null)
 				{
					child = AdminData[shortName];
					if (child != null)
					{
					    return child;
					}
				}
				if (Introduction != null)
				{
					child = Introduction[shortName];
					if (child != null)
					{
					    return child;
					}
				}
				// Annotations is dereferenced without a null check here, as in AcceptVisitor and
				// DeleteChild, so this code relies on it being non-null.
				child = Annotations[shortName];
				if (child != null)
				{
				    return child;
				}
				if (VariationPoint != null)
				{
					child = VariationPoint[shortName];
					if (child != null)
					{
					    return child;
					}
				}
				// Null signals that none of the searched members holds a child with this short
				// name.
				return null;
			}
		}
        
        /// <summary>
        /// Builds a variation point from the shared factory and stores it through the property
        /// setter, which also sets its parent to this mapping; any existing variation point is
        /// replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
        	VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        	return VariationPoint;
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
			// A deleted object is not passed to the visitor, and none of its children are visited
			// either.
			if (IsDeleted)
			{
                return;
			}
            visitor.Visit(this, role);
            // CurrentLevel tracks depth, and each child is visited only while CurrentLevel is at
            // most MaxLevel. With MaxLevel 0, this mapping is visited, the level rises to 1, every
            // child test fails, and the level drops back to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading the reference properties here creates them if absent, so these null tests
            // always pass and all four references are visited even when they point nowhere.
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && this.ProviderSoftwareClusterRef != null)
            {
                ((IAutosarObjectBase)this.ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && this.RequesterSoftwareClusterRef != null)
            {
                ((IAutosarObjectBase)this.RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && this.DiagnosticEventRef != null)
            {
                ((IAutosarObjectBase)this.DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel
                && this.StorageConditionGroupRef != null)
            {
                ((IAutosarObjectBase)this.StorageConditionGroupRef).AcceptVisitor(visitor, "StorageConditionGroupRef");
            }
            // Restores the depth so that siblings visited after this object are compared against
            // the same level as this one.
            visitor.CurrentLevel--;
        }

        #region Type descriptor

        /// <summary>
        /// Shared by every instance; stays null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once: base descriptor and XSD element name first, then the realized
                // interfaces, then five property descriptors, each taken from the interface helper
                // that declares it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventToStorageConditionGroupMapping)) 
                    {
XsdName = "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPING",
QualifiedName = "DiagnosticEventToStorageConditionGroupMapping",
Description = "Defines which StorageConditionGroup is applicable for a DiagnosticEvent.",
RecommendedPackage = "DiagnosticMappings",
                     BaseTypeDescriptor=AutosarIdentifiableObject.TypeDescriptor     };
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToStorageConditionGroupMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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
                    
                    // The property names looked up here match the cases in GetPropertyValue and
                    // SetPropertyValue, so a new property has to be added in all three places.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToStorageConditionGroupMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToStorageConditionGroupMappingHelper.TypeDescriptor.PropertyDescriptors["StorageConditionGroupRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the static descriptor, so a caller holding only a base-typed
        /// reference still gets this type's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        
        #region IAutosarModelElement implementation

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; only names it does not recognise reach the switch
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch(propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ProviderSoftwareClusterRef":
                    found = true;
                    // Reading a reference property this way creates it if needed, so none of the
                    // four reference cases ever returns null.
                    return this.ProviderSoftwareClusterRef;
                case "RequesterSoftwareClusterRef":
                    found = true;
                    return this.RequesterSoftwareClusterRef;
                case "DiagnosticEventRef":
                    found = true;
                    return this.DiagnosticEventRef;
                case "StorageConditionGroupRef":
                    found = true;
                    return this.StorageConditionGroupRef;
                default:
                    // found is reset to false so the caller can tell an unknown name apart from a
                    // known property whose value is null, such as an unset VariationPoint.
                    found = false;
                    break;
            }
            return null;
        }
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when the base class or this class handled the name, and false for
            // unknown names.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "VariationPoint":
                    // The 'as' cast means a value that is not an IVariationPoint sets the property
                    // to null instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                // The four references have no setter and cannot be replaced; callers change the
                // object the getter returns, the way ReadElementsFromXml fills them.
                case "ProviderSoftwareClusterRef":
                    // Object reference property.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToStorageConditionGroupMapping.ProviderSoftwareClusterRef' is readonly.");
                case "RequesterSoftwareClusterRef":
                    // Object reference property.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToStorageConditionGroupMapping.RequesterSoftwareClusterRef' is readonly.");
                case "DiagnosticEventRef":
                    // Object reference property.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToStorageConditionGroupMapping.DiagnosticEventRef' is readonly.");
                case "StorageConditionGroupRef":
                    // Object reference property.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToStorageConditionGroupMapping.StorageConditionGroupRef' is readonly.");
            	default:
            		return false;
            }
        }
        #endregion

        #region IAutosarObject implementation

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has all of its own children removed and is flagged deleted,
            // so later visits skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each block matches either every member, when the argument is null, or the one member
            // holding the target. For a target the first match returns, so passing the current
            // Desc clears only Desc. The four references are not among these members and are left
            // untouched.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;           
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;           
            }
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last block returns in both cases, so with a null argument the walk ends here
            // after every member has been cleared.
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matches none of the members checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The inherited elements are written first, then this class's elements in a fixed
            // order that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter always yields a reference, so the TargetPath test is what decides: a
            // reference whose path is null or empty is left out of the output.
            if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule as the software-cluster references: the element is written only when a
            // target path has been set.
            if (this.DiagnosticEventRef != null && !string.IsNullOrEmpty(this.DiagnosticEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DiagnosticEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.StorageConditionGroupRef != null && !string.IsNullOrEmpty(this.StorageConditionGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("STORAGE-CONDITION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.StorageConditionGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
		}
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
			// After the inherited elements are read, each of this class's elements is checked
			// exactly once, in the order the writer emits them. An element that appears out of
			// that order is not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same new object a second time.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Moves the reader on after the nested read so the next check looks at the
				// following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				// Fills the lazily created reference in place, since the property has no setter;
				// an absent element leaves the reference empty.
				this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
			{
				this.DiagnosticEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STORAGE-CONDITION-GROUP-REF")
			{
				// Last element this class reads; anything after it is left for the caller.
				this.StorageConditionGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
        #endregion
    }
}
