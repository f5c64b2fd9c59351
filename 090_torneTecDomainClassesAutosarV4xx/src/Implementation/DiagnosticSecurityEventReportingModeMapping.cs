// CAUTION: This is a generated file. Do not change.
// This file has been automatically generated from m2.path.uml.

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Models a mapping element that holds an optional variation point and four object references,
	/// and connects it to the shared model machinery: lookup by short name, visitor traversal,
	/// reflective property access, child deletion and XML reading and writing. The four reference
	/// objects are created lazily on first read and are never null after that, so the reference
	/// properties have no setters and only their contents change. Each override first defers to the
	/// base class and then handles this class's own members in a fixed order, from VariationPoint
	/// to SecurityEventRef. That same order is used by WriteElementsAsXml and expected by
	/// ReadElementsFromXml. Type metadata is built once in a static descriptor that all instances
	/// share.
	/// </summary>
	public class DiagnosticSecurityEventReportingModeMapping : AutosarIdentifiableObject,  IDiagnosticSecurityEventReportingModeMapping
	{
        /// <summary>
        /// Holds the optional variation point; it is assigned through the VariationPoint setter so
        /// that the parent link is kept.
        /// </summary>
        private  IVariationPoint _variationPoint;
        /// <summary>
        /// Backing fields for the four references; each stays null until its property getter first
        /// runs.
        /// </summary>
        private  torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		private  torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
		private  torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataElementObjectRef _dataElementRef;
		private  torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextPropsObjectRef _securityEventRef;
		/// <summary>
		/// Metadata shared by every instance of this type, filled on the first access to
		/// TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public DiagnosticSecurityEventReportingModeMapping() : base()
		{
		}
		
		public DiagnosticSecurityEventReportingModeMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public DiagnosticSecurityEventReportingModeMapping(string shortName) : base(shortName)
		{
		}

        public IVariationPoint VariationPoint
		{
			get 
			{
                return _variationPoint;
			}
			// Setting a non-null point also makes this mapping its ParentElement; setting null
			// leaves the previous point's parent link as it was.
			set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
		/// <summary>
		/// On first read the getter creates an empty reference owned by this mapping, so callers
		/// can fill in its target without a null check; there is no setter.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get 
			{
			 	if (_providerSoftwareClusterRef == null)
				{
			 		_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}
		/// <summary>
		/// Created lazily like ProviderSoftwareClusterRef, as a separate object of the same
		/// reference type.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
		{
			get 
			{
			 	if (_requesterSoftwareClusterRef == null)
				{
			 		_requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _requesterSoftwareClusterRef;
			}
		}
		/// <summary>
		/// Created lazily on first read and owned by this mapping; it cannot be replaced, only
		/// filled.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataElementObjectRef DataElementRef
		{
			get 
			{
			 	if (_dataElementRef == null)
				{
			 		_dataElementRef = new DiagnosticDataElementObjectRef(this);
				}
				return _dataElementRef;
			}
		}
		/// <summary>
		/// Created lazily on first read and owned by this mapping; it cannot be replaced, only
		/// filled.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextPropsObjectRef SecurityEventRef
		{
			get 
			{
			 	if (_securityEventRef == null)
				{
			 		_securityEventRef = new SecurityEventContextPropsObjectRef(this);
				}
				return _securityEventRef;
			}
		}

	   	/// <summary>
	   	/// Resolves a short name by asking the child containers in turn (Desc, AdminData,
	   	/// Introduction, Annotations, then VariationPoint) and returns the first non-null hit, or
	   	/// null if none finds it. The four references are not searched.
	   	/// </summary>
	   	public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
	   	{
	   		get 
			{	
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
		   			{ 
		   				return result; 
		   			}
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
		   			{ 
		   				return result; 
		   			}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
		   			{ 
		   				return result; 
		   			}
				}
				// Annotations is indexed without a null check; the visitor and deletion code here
				// also rely on it being non-null.
				result = Annotations[shortName];
				if (result != null)
		   		{ 
		   			return result; 
		   		}
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
		   			{ 
		   				return result; 
		   			}
				}
		   		return null;			
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the setter links
		/// the new point to this mapping.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Visits this node, then its children one level deeper in a fixed order; a deleted node is
		/// skipped together with its whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit<DiagnosticSecurityEventReportingModeMapping>(this, role);
			// The depth is raised once for all children, so every child sees the same level. For
			// example, with MaxLevel 1 and entry at level 0, the children are visited at level 1,
			// and a child following this pattern stops before its own children.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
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
			// Reading a reference property creates it if it is absent, so these null checks always
			// pass, and a visit allocates all four references.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
			{
				this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
			{
				this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataElementRef != null)
			{
				this.DataElementRef.AcceptVisitor(visitor, "DataElementRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecurityEventRef != null)
			{
				this.SecurityEventRef.AcceptVisitor(visitor, "SecurityEventRef");
			}
			// Restores the depth so that siblings visited after this node start from the same
			// level.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Builds the descriptor on first access and caches it in the static field; later reads
		/// return the same instance.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSecurityEventReportingModeMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticSecurityEventReportingModeMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to associate a location in a DID with a security event. The purpose of this mapping is that the location in the DID contains the setting of the reporting mode for the specific security event. This means that the reporting mode of the security event can be set via the diagnostic service WriteDataByIdentifier. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "DiagnosticMappings";
					// Links to the base class descriptor for the inherited properties; the lines
					// below add the realized interfaces and this class's five properties, taken
					// from the interface helpers.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticSecurityEventReportingModeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(GalroDorElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IPackageableElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ICollectableElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticSecurityEventReportingModeMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticSecurityEventReportingModeMappingHelper.TypeDescriptor.PropertyDescriptors["SecurityEventRef"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gives instance access to the shared static descriptor, so a caller holding a base-typed
		/// reference still gets this type's metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is tried first; only if it does not know the name are this class's five
		/// properties matched by exact, case-sensitive name. Reference properties return the lazily
		/// created object and never null. Unknown names set found to false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
	
				
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			if (propertyName == "ProviderSoftwareClusterRef")
			{
				found = true;
				return ProviderSoftwareClusterRef;
			}

			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}

			if (propertyName == "DataElementRef")
			{
				found = true;
				return DataElementRef;
			}

			if (propertyName == "SecurityEventRef")
			{
				found = true;
				return SecurityEventRef;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// The base class gets the first chance. Returns true when it or VariationPoint handles the
		/// name, and false for unknown names.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// A value of another type becomes null through the as cast, so it clears the point
				// instead of failing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			// Reference properties have no setter, so writing one by name throws; callers change
			// the reference object's content instead.
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityEventReportingModeMapping.ProviderSoftwareClusterRef' is readonly.");
			}

			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityEventReportingModeMapping.RequesterSoftwareClusterRef' is readonly.");
			}

			if (propertyName == "DataElementRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityEventReportingModeMapping.DataElementRef' is readonly.");
			}

			if (propertyName == "SecurityEventRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityEventReportingModeMapping.SecurityEventRef' is readonly.");
			}

			return false;
		}

		/// <summary>
		/// With a non-null argument, the object's own subtree is cleared and it is marked deleted
		/// before it is detached from the slot that holds it. References are not child slots, so
		/// passing one ends in the throw.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the object clear all of its own children before it is
				// detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted); 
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
				// The null case ends here after every slot has been cleared, so it never reaches
				// the throw.
				return;
			}
			// Reached only for a non-null object that no slot holds; by this point it has already
			// been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the base elements, then this class's own elements in the order that
		/// ReadElementsFromXml checks for them.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// References whose TargetPath is null or empty are left out; because the getters
			// create the reference, the null check alone would never skip one.
			if (this.ProviderSoftwareClusterRef != null && !String.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.RequesterSoftwareClusterRef != null && !String.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.DataElementRef != null && !String.IsNullOrEmpty(this.DataElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.DataElementRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SecurityEventRef != null && !String.IsNullOrEmpty(this.SecurityEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SECURITY-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.SecurityEventRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the base elements first, then checks for each own element in the write order. Each
		/// element is optional, so an absent one is skipped, but these checks only pick up elements
		/// that appear in this order.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new point and links its parent; this
				// assignment stores the same object.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader on after the child has read its element, so the next check sees
				// the following node.
				xmlReader.Read();
			}
			// The getter creates the reference if needed, so no explicit creation is required
			// before reading into it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)this.ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)this.RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
			{
				((IXmlFormat)this.DataElementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-REF")
			{
				((IXmlFormat)this.SecurityEventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	}
}
