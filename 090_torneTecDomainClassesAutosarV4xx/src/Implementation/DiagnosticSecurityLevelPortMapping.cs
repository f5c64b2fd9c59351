/*
 * Models a diagnostic security level mapping as an identifiable element that holds an optional
 * variation point, an optional port instance reference and four object references. The four
 * references are created by their getters on first read, so reading them never yields null. Child
 * objects are reached through a name lookup, a visitor walk limited by depth, and reflective get
 * and set by property name. Deletion, XML writing and XML reading all run through the same members
 * in a fixed order: each step first delegates to the base class, then handles this class's own
 * members.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 169, 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The interface list decides where the object can be used. The descriptor built in
	/// TypeDescriptor records which of those interfaces and properties the reflective layer sees.
	/// </summary>
	public class DiagnosticSecurityLevelPortMapping : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSecurityLevelPortMapping, IDiagnosticSwMapping, GalroDorPackage_Element
	{
		#region Fields

		/// <summary>
		/// This is null when there is no variation point. It is assigned through the VariationPoint
		/// setter so that the child's ParentElement points back to this object.
		/// </summary>
		private IVariationPoint _variationPoint;
		
		// Object reference properties
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		/// <summary>
		/// These reference fields start null and are filled by their getters on first read. They
		/// have no setters, so once created the same instance is kept and only its contents change.
		/// </summary>
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
		/// <summary>
		/// Unlike the reference fields, this can be null and can be replaced through its setter or
		/// CreatePPortPrototypeInExecutableIref.
		/// </summary>
		private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
		private IProcessDesignObjectRef _processRef;
		private IDiagnosticSecurityLevelObjectRef _securityLevelRef;
		
		/// <summary>
		/// This is static, so one descriptor is shared by every instance and is built on the first
		/// TypeDescriptor access.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region  Constructor(s)

		public DiagnosticSecurityLevelPortMapping() : base()
		{
		}
		
		/// <summary>
		/// The parent is handed to the base class; this class adds no state of its own at
		/// construction.
		/// </summary>
		public DiagnosticSecurityLevelPortMapping(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public DiagnosticSecurityLevelPortMapping(string shortName) : base(shortName)
		{
		}

		#endregion

		#region IDiagnosticSecurityLevelPortMapping Members

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Attaching the parent lets the child navigate back to this mapping. Assigning null
			// clears the field without touching any previous child.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				// Lazy creation means callers can read and fill the reference without a null
				// check. As a side effect, AcceptVisitor, GetPropertyValue and WriteElementsAsXml
				// create the reference simply by reading it.
				if (_providerSoftwareClusterRef == null)
				{
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}
		
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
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
		
		public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
		{
			get
			{
				return _pPortPrototypeInExecutableIref;
			}
			set
			{
				_pPortPrototypeInExecutableIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		public IProcessDesignObjectRef ProcessRef
		{
			get
			{
				if (_processRef == null)
				{
					_processRef = new ProcessDesignObjectRef(this);
				}
				return _processRef;
			}
		}
		
		public IDiagnosticSecurityLevelObjectRef SecurityLevelRef
		{
			get
			{
				if (_securityLevelRef == null)
				{
					_securityLevelRef = new DiagnosticSecurityLevelObjectRef(this);
				}
				return _securityLevelRef;
			}
		}
		

		/// <summary>
		/// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations, then
		/// VariationPoint. The first non-null hit wins and later children are not asked. The
		/// references and the port instance reference are not searched, so a name found only there
		/// yields null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null) return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null) return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null) return result;
				}
				result = Annotations[shortName];
				if (result != null) return result;
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}

		/// <summary>
		/// Any existing variation point is replaced; the setter attaches the new one to this
		/// object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Any existing port instance reference is replaced with a fresh factory object whose
		/// parent is this mapping.
		/// </summary>
		public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
		{
			PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
			return PPortPrototypeInExecutableIref;
		}

		#endregion
		
		#region IDiagnosticSecurityLevelPortMapping VisitorPattern Support

		/// <summary>
		/// A deleted object is skipped together with all of its children. Children are visited only
		/// while the raised level stays within MaxLevel. For example, with CurrentLevel 0 and
		/// MaxLevel 0, the increment makes it 1, so only this object itself is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			
			// The increment marks the children as one level deeper; the matching decrement below
			// restores the level for the caller's siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Because the reference getters create objects on demand, these four null checks
			// always pass and the references are visited even when unset.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null) ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null) RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && PPortPrototypeInExecutableIref != null) PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null) ProcessRef.AcceptVisitor(visitor, "ProcessRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SecurityLevelRef != null) SecurityLevelRef.AcceptVisitor(visitor, "SecurityLevelRef");
			

			// This must mirror the increment above, or every later sibling in the caller would be
			// judged one level too deep.
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Hides the base descriptor, so the static access through this class describes this type.
		/// It is built once with the XML element name, the base descriptor, the realized
		/// interfaces, and the descriptors of the six own properties taken from the interface
		/// helpers.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(V4xx.Implementation.DiagnosticSecurityLevelPortMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticSecurityLevelPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticSecurityLevel is mapped.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMappings";
					
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSecurityLevelPortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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

					// Realized property descriptors
					
					// From IHasVariationPoint:
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// From IDiagnosticMapping:
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					// From IDiagnosticMapping:
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					// From IDiagnosticSecurityLevelPortMapping:
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
					// From IDiagnosticSecurityLevelPortMapping:
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					// From IDiagnosticSecurityLevelPortMapping:
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityLevelPortMappingHelper.TypeDescriptor.PropertyDescriptors["SecurityLevelRef"]);
					
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returning the static descriptor makes calls through a base-typed variable report this
		/// class rather than the base.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base first, then matches the own property names. found separates an unknown
		/// name (null, false) from a known property whose value is null (null, true), as with an
		/// unset VariationPoint. For example, "ProcessRef" is not found by the base and returns the
		/// reference, created on this read if needed, with found set to true.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check if the property is defined in base
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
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
			if (propertyName == "PPortPrototypeInExecutableIref")
			{
				found = true;
				return PPortPrototypeInExecutableIref;
			}
			if (propertyName == "ProcessRef")
			{
				found = true;
				return ProcessRef;
			}
			if (propertyName == "SecurityLevelRef")
			{
				found = true;
				return SecurityLevelRef;
			}
			

			found = false;

			return null;
		}

		/// <summary>
		/// The base handles its own names first. VariationPoint and PPortPrototypeInExecutableIref
		/// take the value through an 'as' cast, so a value of another type stores null and still
		/// returns true. The four references have no setter and throw; their contents are changed
		/// through the object the getter returns. Unknown names return false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityLevelPortMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityLevelPortMapping.RequesterSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "PPortPrototypeInExecutableIref")
			{
				PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
				return true;
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityLevelPortMapping.ProcessRef' is readonly.");
			}
			if (propertyName == "SecurityLevelRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityLevelPortMapping.SecurityLevelRef' is readonly.");
			}
			

			return false;
		}

		

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object first has its own children cleared recursively and is flagged
			// deleted, and only then is it detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// With a null argument every branch below runs and clears its member. With an object,
			// the first member holding it is cleared and the method returns.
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
			// This last branch returns in both cases, so a null argument finishes here. The four
			// references are not handled as deletable children here.
			if (objectToBeDeleted == null || PPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				PPortPrototypeInExecutableIref = null;
				return;
			}
			
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
		
		#region IXmlFormat Members

		/// <summary>
		/// Writes the base elements, then each own element in a fixed order, which is the order
		/// ReadElementsFromXml checks. VariationPoint and the port instance reference are written
		/// whenever they are non-null.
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
			// A reference is written only when it has a target path. A reference the getter merely
			// created, with an empty path, therefore produces no element.
			if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (PPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ProcessRef != null && !string.IsNullOrEmpty(ProcessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				ProcessRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SecurityLevelRef != null && !string.IsNullOrEmpty(SecurityLevelRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SECURITY-LEVEL-REF", XmlFormatHelpers.ArNamespaceUrl);
				SecurityLevelRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
		}

		/// <summary>
		/// Reads in one pass, in the same order WriteElementsAsXml writes, checking each element
		/// name once. An element that arrives after a later one has been matched is not picked up
		/// by the checks already passed.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already attached a fresh object that replaces any
				// earlier one; the child then reads its own content.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Advances past the child's element so that the next check looks at the following
				// node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				// The reference getter supplies the existing or newly created object, and the XML
				// content is read into it.
				ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				// A fresh port instance reference replaces any earlier one before its content is
				// read.
				PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
				PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				ProcessRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-LEVEL-REF")
			{
				SecurityLevelRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
		}

		#endregion
	}
}
#pragma warning restore 169, 1591
