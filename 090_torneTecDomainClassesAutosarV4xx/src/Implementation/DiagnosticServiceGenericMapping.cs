/*
 * Represents one diagnostic service generic mapping element in the AUTOSAR object model. It owns a
 * variation point, an instance ref, and four object refs, and exposes them to the framework's
 * generic machinery. The four object refs are created on first read and never reset to null, while
 * the variation point and the instance ref are assigned and can be removed. The model code reaches
 * these members in several ways: visitor traversal, name-based property get and set, child
 * deletion, and XML writing and reading. Reading and writing walk the elements in one fixed order.
 * The class-wide type descriptor is built on first access and then shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticServiceGenericMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticServiceGenericMapping, IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// Optional child; when it is set, its parent link points back to this mapping.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// These four object refs are created on first access by their getters, with this mapping
		/// as parent. They have no setter, so callers change their target instead of replacing the
		/// object.
		/// </summary>
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

		private IDiagnosticServiceInstanceObjectRef _diagnosticServiceInstanceRef;

		/// <summary>
		/// Optional child with a setter; it is the only child besides the variation point that
		/// DeleteChild can clear.
		/// </summary>
		private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;

		private IProcessDesignObjectRef _processRef;

		/// <summary>
		/// Shared by all instances; the static TypeDescriptor getter fills it in on first access.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Only a non-null value gets its ParentElement set to this mapping; assigning null
				// just drops the field.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)(object)this;
				}
			}
		}

		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				// Creating on demand means this getter never returns null. Reading the property is
				// enough to allocate an empty ref.
				if (_providerSoftwareClusterRef == null)
				{
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef((IAutosarObjectBase)(object)this);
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
					_requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef((IAutosarObjectBase)(object)this);
				}
				return _requesterSoftwareClusterRef;
			}
		}

		public IDiagnosticServiceInstanceObjectRef DiagnosticServiceInstanceRef
		{
			get
			{
				if (_diagnosticServiceInstanceRef == null)
				{
					_diagnosticServiceInstanceRef = new DiagnosticServiceInstanceObjectRef((IAutosarObjectBase)(object)this);
				}
				return _diagnosticServiceInstanceRef;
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
				// Same parent-linking rule as VariationPoint: a null assignment only clears the
				// field.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)(object)this;
				}
			}
		}

		public IProcessDesignObjectRef ProcessRef
		{
			get
			{
				if (_processRef == null)
				{
					_processRef = new ProcessDesignObjectRef((IAutosarObjectBase)(object)this);
				}
				return _processRef;
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Looks for a referrable by short name in Desc, AdminData, Introduction,
				// Annotations and VariationPoint, in that order. The first non-null hit wins.
				// Short-name fragments, the long name and the refs are never searched. Null is
				// returned when nothing matches.
				IAutosarReferrableObject val;
				if (Desc != null)
				{
					val = ((IAutosarObject)Desc)[shortName];
					if (val != null)
					{
						return val;
					}
				}
				if (base.AdminData != null)
				{
					val = ((IAutosarObject)base.AdminData)[shortName];
					if (val != null)
					{
						return val;
					}
				}
				if (Introduction != null)
				{
					val = ((IAutosarObject)Introduction)[shortName];
					if (val != null)
					{
						return val;
					}
				}
				val = Annotations[shortName];
				if (val != null)
				{
					return val;
				}
				if (VariationPoint != null)
				{
					val = ((IAutosarObject)VariationPoint)[shortName];
					if (val != null)
					{
						return val;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// The three constructors pass no argument, a parent, or a short name through to
		/// AutosarIdentifiableObject and add no setup of their own.
		/// </summary>
		public DiagnosticServiceGenericMapping()
		{
		}

		public DiagnosticServiceGenericMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public DiagnosticServiceGenericMapping(string shortName)
			: base(shortName)
		{
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the property setter so the new object's parent is linked. Any existing
			// variation point is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
		{
			// Built by the V4xx factory and assigned through the setter, which links its parent
			// and replaces any previous instance ref.
			PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
			return PPortPrototypeInExecutableIref;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements are skipped whole: this mapping and its children are not visited.
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
				// The level is raised before the children and lowered at the end, so MaxLevel caps
				// depth. Example: with MaxLevel 1 and this mapping visited at level 0, the level
				// becomes 1 and the children are visited. Elements of this class one level further
				// down see level 2 and stop after their own Visit.
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)base.ShortNameFragments).Count > 0)
				{
					((IAutosarObjectBase)base.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && base.AdminData != null)
				{
					((IAutosarObjectBase)base.AdminData).AcceptVisitor(visitor, "AdminData");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)base.Annotations).Count > 0)
				{
					((IAutosarObjectBase)base.Annotations).AcceptVisitor(visitor, "Annotations");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
				// The ref getters never return null, so these four ref checks always pass.
				// Visiting therefore creates any refs that were not yet allocated.
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)ProviderSoftwareClusterRef != null)
				{
					((IAutosarObjectBase)(object)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)RequesterSoftwareClusterRef != null)
				{
					((IAutosarObjectBase)(object)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)DiagnosticServiceInstanceRef != null)
				{
					((IAutosarObjectBase)(object)DiagnosticServiceInstanceRef).AcceptVisitor(visitor, "DiagnosticServiceInstanceRef");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)PPortPrototypeInExecutableIref != null)
				{
					((IAutosarObjectBase)(object)PPortPrototypeInExecutableIref).AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && (IAutosarObjectBase)(object)ProcessRef != null)
				{
					((IAutosarObjectBase)(object)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
				}
				visitor.CurrentLevel--;
			}
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Filled in only once; later calls return the cached descriptor. The property
				// descriptors are borrowed by name from the interface helpers, not built here.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticServiceGenericMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-GENERIC-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticServiceGenericMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a generic generic mapping for select diagnostics services on the adaptive platform.";
					_typeDescriptor.RecommendedPackage = "DiagnosticServiceMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IDiagnosticSwMappingHelper.TypeDescriptor);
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
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticServiceInstanceRef"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first. Only names the base does not know fall
			// through to the six properties declared here.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (!(propertyName == "VariationPoint"))
			{
				if (!(propertyName == "ProviderSoftwareClusterRef"))
				{
					if (!(propertyName == "RequesterSoftwareClusterRef"))
					{
						if (!(propertyName == "DiagnosticServiceInstanceRef"))
						{
							if (!(propertyName == "PPortPrototypeInExecutableIref"))
							{
								if (!(propertyName == "ProcessRef"))
								{
									// An unknown name reports found false and returns null, so
									// callers can tell a missing property apart from a null value.
									found = false;
									return null;
								}
								found = true;
								// Reading a ref property by name goes through its getter, so it
								// allocates the ref if none exists yet.
								return ProcessRef;
							}
							found = true;
							return PPortPrototypeInExecutableIref;
						}
						found = true;
						return DiagnosticServiceInstanceRef;
					}
					found = true;
					return RequesterSoftwareClusterRef;
				}
				found = true;
				return ProviderSoftwareClusterRef;
			}
			found = true;
			return VariationPoint;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to handle the name. Only names it rejects are
			// checked against the properties declared here.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (!(propertyName == "VariationPoint"))
			{
				if (!(propertyName == "ProviderSoftwareClusterRef"))
				{
					if (!(propertyName == "RequesterSoftwareClusterRef"))
					{
						if (!(propertyName == "DiagnosticServiceInstanceRef"))
						{
							if (!(propertyName == "PPortPrototypeInExecutableIref"))
							{
								if (!(propertyName == "ProcessRef"))
								{
									// An unknown name returns false, which lets a caller know the
									// property was not handled.
									return false;
								}
								// The four object refs have no setter and cannot be replaced by
								// name, so each of them throws instead of returning false.
								throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceGenericMapping.ProcessRef' is readonly.");
							}
							// The value is converted with "as", so a value of the wrong type
							// stores null and still returns true. Example: passing a string here
							// clears PPortPrototypeInExecutableIref.
							PPortPrototypeInExecutableIref = (value as IPPortPrototypeInExecutableInstanceRef);
							return true;
						}
						throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceGenericMapping.DiagnosticServiceInstanceRef' is readonly.");
					}
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceGenericMapping.RequesterSoftwareClusterRef' is readonly.");
				}
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceGenericMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			VariationPoint = (value as IVariationPoint);
			return true;
		}

		/// <summary>
		/// Removes one owned child. The child is first told to delete its own children and is
		/// marked deleted, so later visitor passes skip it. A null argument runs every branch
		/// and so clears every child.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)base.ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)base.ShortNameFragments).DeleteChild(objectToBeDeleted);
				// A specific child stops at its first matching branch. With null the method falls
				// through, so every later branch also runs.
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
			if (objectToBeDeleted == null || base.AdminData == objectToBeDeleted)
			{
				base.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((ICollection<IAnnotation>)base.Annotations).Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)base.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			{
				// Anything not matched above must be the instance ref, or
				// ArgumentOutOfRangeException is thrown. The four object refs have no branch, so
				// passing one of them ends here. With null, this step clears the instance ref.
				if (objectToBeDeleted != null && PPortPrototypeInExecutableIref != objectToBeDeleted)
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				PPortPrototypeInExecutableIref = null;
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, then the children in the same order that
			// ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An object ref with an empty or null TargetPath writes nothing, so a ref that was
			// only allocated by a getter leaves no trace in the output.
			if ((IXmlFormat)(object)ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProviderSoftwareClusterRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((IXmlFormat)(object)RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)RequesterSoftwareClusterRef).TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((IXmlFormat)(object)DiagnosticServiceInstanceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DiagnosticServiceInstanceRef).TargetPath))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticServiceInstanceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The instance ref has no target-path test; any non-null value is written.
			if ((IXmlFormat)(object)PPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((IXmlFormat)(object)ProcessRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProcessRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each element is checked once, in the order WriteElementsAsXml writes them. The
			// reader has to sit on the matching start element when that check runs, or the element
			// is not read here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, and this line assigns the
				// same object again before it reads its content.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// After the child reads its own content, the reader moves one node forward before
				// the next element check.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-INSTANCE-REF")
			{
				((IXmlFormat)DiagnosticServiceInstanceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				PPortPrototypeInExecutableIref = CreatePPortPrototypeInExecutableIref();
				((IXmlFormat)PPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
