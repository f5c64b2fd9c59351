using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to define a mapping between a function identifier (FID) and the corresponding SwcServiceDependency in the application software resp. basic software.
	/// </summary>
	public class DiagnosticFimFunctionMapping : AutosarIdentifiableObject, IDiagnosticFimFunctionMapping
	{
		#region Private members
		private IVariationPoint _variationPoint;
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
		private IBswServiceDependencyIdentObjectRef _mappedBswServiceDependencyRef;
		private ISwcServiceDependencyObjectRef _mappedFlatSwcServiceDependencyRef;
		private IDiagnosticFunctionIdentifierObjectRef _mappedFunctionRef;
		private ISwcServiceDependencyInSystemInstanceRef _mappedSwcServiceDependencyIref;
		static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor of DiagnosticFimFunctionMapping.
		/// </summary>
		public DiagnosticFimFunctionMapping()
			: base()
		{ 
		}
		
		/// <summary>
		/// Constructor of DiagnosticFimFunctionMapping.
		/// </summary>
		/// <param name="parent">The parent of the new instance.</param>
		public DiagnosticFimFunctionMapping(IAutosarObjectBase parent)
			: base(parent)
		{ 
		}
		
		/// <summary>
		/// Constructor of DiagnosticFimFunctionMapping.
		/// </summary>
		/// <param name="shortName">The ShortName of the new instance.</param>
		public DiagnosticFimFunctionMapping(string shortName)
			: base(shortName)
		{ 
		}

		#endregion Constructors

		#region Implementation of IHasVariationPoint

		/// <summary>
		/// This represents the possible variations for this Autosar element.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Setting null removes the value, and the old child keeps its ParentElement. A
				// non-null value is taken over as a child of this object.
				if (value != null)
				{
					_variationPoint.ParentElement = this;
				}
			}
		}
		#endregion

		#region Implementation of IDiagnosticMapping

		/// <summary>
		/// This represents the software cluster to which the functions has been assigned to.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				// The reference object is made on first read and owned by this element, so callers
				// never get null. There is no setter; to change the target, edit the returned
				// reference.
				if (_providerSoftwareClusterRef == null)
				{
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}
		
		/// <summary>
		/// This represents the software cluster to which the functions has been assigned to.
		/// </summary>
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
		#endregion

		#region Implementation of IDiagnosticFimFunctionMapping

		/// <summary>
		/// This represents a mapping of FID names to a user defined BswServiceDependency.
		/// </summary>
		public IBswServiceDependencyIdentObjectRef MappedBswServiceDependencyRef
		{
			get
			{
				if (_mappedBswServiceDependencyRef == null)
				{
					_mappedBswServiceDependencyRef = new BswServiceDependencyIdentObjectRef(this);
				}
				return _mappedBswServiceDependencyRef;
			}
		}
		
		/// <summary>
		/// This represents a mapping of FID names to a user defined SwcServiceDependency.
		/// </summary>
		public ISwcServiceDependencyObjectRef MappedFlatSwcServiceDependencyRef
		{
			get
			{
				if (_mappedFlatSwcServiceDependencyRef == null)
				{
					_mappedFlatSwcServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
				}
				return _mappedFlatSwcServiceDependencyRef;
			}
		}
		
		/// <summary>
		/// This represents a mapping of FID names to a user defined FID.
		/// </summary>
		public IDiagnosticFunctionIdentifierObjectRef MappedFunctionRef
		{
			get
			{
				if (_mappedFunctionRef == null)
				{
					_mappedFunctionRef = new DiagnosticFunctionIdentifierObjectRef(this);
				}
				return _mappedFunctionRef;
			}
		}
		
		/// <summary>
		/// This represents a mapping of FID names to a SwcServiceDependency within the software composition of a system configuration.The context refers to SystemMapping resp. System.
		/// </summary>
		public ISwcServiceDependencyInSystemInstanceRef MappedSwcServiceDependencyIref
		{
			get
			{
				return this._mappedSwcServiceDependencyIref;
			}
			set
			{
				_mappedSwcServiceDependencyIref = value;
				if (value != null)
				{
					_mappedSwcServiceDependencyIref.ParentElement = this;
				}
			}
		}
		#endregion

		#region Overridden public methods
		/// <summary>
		/// Short names are looked up in Desc, AdminData, Introduction, Annotations and then
		/// VariationPoint, and the first hit wins. The reference properties are not searched, and
		/// null is returned when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject found;
				
				// Search in base class object  
				if (Desc != null)
				{
					found = Desc[shortName];
					if (found != null)
					{
						return found;
					}
				}
				
				// Search in base class object  
				if (AdminData != null)
				{
					found = AdminData[shortName];
					if (found != null)
					{
						return found;
					}
				}
				
				// Search in base class object  
				if (Introduction != null)
				{
					found = Introduction[shortName];
					if (found != null)
					{
						return found;
					}
				}
				
				// Search in base class object  
				found = this.Annotations[shortName];
				if (found != null)
				{
					return found;
				}
				
				// Search in base class object VariationPoint  
				if (VariationPoint != null)
				{
					found = VariationPoint[shortName];
					if (found != null)
					{
						return found;
					}
				}
				return null;
			}
		}

		#region Factory operations

		/// <summary>
		/// Factory method to create a new VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property sets this object as the parent. Any existing
			// VariationPoint is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Factory method to create a new MappedSwcServiceDependencyIref.
		/// </summary>
		public ISwcServiceDependencyInSystemInstanceRef CreateMappedSwcServiceDependencyIref()
		{
			// Any existing instance reference is replaced, and the new one gets this object as its
			// parent through the setter.
			MappedSwcServiceDependencyIref = V4xxMain.Factory.CreateSwcServiceDependencyInSystemInstanceRef();
			return MappedSwcServiceDependencyIref;
		}
		#endregion Creator

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not visited at all, so its children are hidden from visitors as
			// well.
			if (IsDeleted)
			{
				return;  // Do not treat descendants of the deleted object.
			}
		
			// Visit target element.
			visitor.Visit(this, role);
		
			// The level is raised once for all children and lowered once at the end, so the level
			// of the caller is the same after the call. Every child is visited only while the
			// level is at most MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit collection attribute ShortNameFragments.
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute LongName.
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute Desc.
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute AdminData.
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute Introduction.
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit collection attribute Annotations.
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute VariationPoint.
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute ProviderSoftwareClusterRef.
				if (ProviderSoftwareClusterRef != null)
				{
					ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute RequesterSoftwareClusterRef.
				if (RequesterSoftwareClusterRef != null)
				{
					RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute MappedBswServiceDependencyRef.
				if (MappedBswServiceDependencyRef != null)
				{
					MappedBswServiceDependencyRef.AcceptVisitor(visitor, "MappedBswServiceDependencyRef");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute MappedFlatSwcServiceDependencyRef.
				if (MappedFlatSwcServiceDependencyRef != null)
				{
					MappedFlatSwcServiceDependencyRef.AcceptVisitor(visitor, "MappedFlatSwcServiceDependencyRef");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute MappedFunctionRef.
				if (MappedFunctionRef != null)
				{
					MappedFunctionRef.AcceptVisitor(visitor, "MappedFunctionRef");
				}
			}
		
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
		
				// Visit attribute MappedSwcServiceDependencyIref.
				if (MappedSwcServiceDependencyIref != null)
				{
					MappedSwcServiceDependencyIref.AcceptVisitor(visitor, "MappedSwcServiceDependencyIref");
				}
			}
			visitor.CurrentLevel--;
		}

		#endregion Overridden public methods

		#region Type descriptor
		/// <summary>
		/// Provides meta information for class DiagnosticFimFunctionMapping.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access, and the check is not locked. If
				// two threads get here at once, both may build a descriptor, and one replaces the
				// other.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimFunctionMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-FIM-FUNCTION-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticFimFunctionMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a function identifier (FID) and the corresponding SwcServiceDependency in the application software resp. basic software.";
					_typeDescriptor.RecommendedPackage = "DiagnosticFimFunctionMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor);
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
					// The property descriptors are taken from the interface helpers, so each one
					// is the same instance the interface descriptor uses and not a copy of its
					// own.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor.PropertyDescriptors["MappedBswServiceDependencyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor.PropertyDescriptors["MappedFlatSwcServiceDependencyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor.PropertyDescriptors["MappedFunctionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSwcServiceDependencyIref"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the meta information for the <see cref="DiagnosticFimFunctionMapping"/> instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Returns the value for a given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.
		/// </param><param name="found">If <c>true</c> a property with the given name is implemented. Otherwise <c>false</c>."</param>
		/// <returns>The value of the property with the given name.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a name that the base also uses is resolved there
			// and never reaches the checks below.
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
				// Reading one of these properties by name creates an empty reference on first use,
				// so the result is never null.
				return ProviderSoftwareClusterRef;
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}
			if (propertyName == "MappedBswServiceDependencyRef")
			{
				found = true;
				return MappedBswServiceDependencyRef;
			}
			if (propertyName == "MappedFlatSwcServiceDependencyRef")
			{
				found = true;
				return MappedFlatSwcServiceDependencyRef;
			}
			if (propertyName == "MappedFunctionRef")
			{
				found = true;
				return MappedFunctionRef;
			}
			if (propertyName == "MappedSwcServiceDependencyIref")
			{
				found = true;
				return MappedSwcServiceDependencyIref;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value for a given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.
		/// </param><param name="value">The new value of the property.</param>
		/// <returns><c>true</c> if a property with the given name was set. Otherwise <c>false"</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to set the value. Only names that the base does
			// not handle go on to the checks below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// Because of the 'as' cast, a value of the wrong type is stored as null, clearing
				// the property, and true is still returned.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// The five object references have no setter. Their targets are changed through the
			// reference object that the getter returns.
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimFunctionMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimFunctionMapping.RequesterSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "MappedBswServiceDependencyRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimFunctionMapping.MappedBswServiceDependencyRef' is readonly.");
			}
			if (propertyName == "MappedFlatSwcServiceDependencyRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimFunctionMapping.MappedFlatSwcServiceDependencyRef' is readonly.");
			}
			if (propertyName == "MappedFunctionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFimFunctionMapping.MappedFunctionRef' is readonly.");
			}
			if (propertyName == "MappedSwcServiceDependencyIref")
			{
				MappedSwcServiceDependencyIref = value as ISwcServiceDependencyInSystemInstanceRef;
				return true;
			}
			// For an unknown name, false is returned and no exception is raised.
			return false;
		}
		#endregion Type descriptor

		#region XML serialization/deserialization
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The 'as' cast gives null for any object that is not a fragment, so Contains is asked
			// about null in that case.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// Delete object in collection property.
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				// Delete object assigned to LongName.
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				// Delete object assigned to Desc.
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				// Delete object assigned to AdminData.
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				// Delete object assigned to Introduction.
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				// Delete object in collection property.
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				// Delete object assigned to IHasVariationPoint.VariationPoint.
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (MappedSwcServiceDependencyIref == objectToBeDeleted))
			{
				// Delete object assigned to IDiagnosticFimFunctionMapping.MappedSwcServiceDependencyIref.
				MappedSwcServiceDependencyIref = null;
				return;
			}
			// This is reached only when the object is not held by any member listed above. The
			// read-only reference properties are not listed, so passing one of them ends here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Elements are written in the order ReadElementsFromXml expects them, after the ones
			// the base class writes. Reordering these blocks on one side alone breaks the round
			// trip.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The getter never returns null, so in practice the TargetPath test decides. A
			// reference with a null or empty path is left out of the output, so an unset reference
			// never writes an empty REF element.
			if ((ProviderSoftwareClusterRef != null) && (!string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((RequesterSoftwareClusterRef != null) && (!string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((MappedBswServiceDependencyRef != null) && (!string.IsNullOrEmpty(MappedBswServiceDependencyRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("MAPPED-BSW-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
				MappedBswServiceDependencyRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((MappedFlatSwcServiceDependencyRef != null) && (!string.IsNullOrEmpty(MappedFlatSwcServiceDependencyRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
				MappedFlatSwcServiceDependencyRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((MappedFunctionRef != null) && (!string.IsNullOrEmpty(MappedFunctionRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("MAPPED-FUNCTION-REF", XmlFormatHelpers.ArNamespaceUrl);
				MappedFunctionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (MappedSwcServiceDependencyIref != null)
			{
				xmlWriter.WriteStartElement("MAPPED-SWC-SERVICE-DEPENDENCY-IREF", XmlFormatHelpers.ArNamespaceUrl);
				MappedSwcServiceDependencyIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Child elements are read in a fixed order, and each tag is checked only once, so the
		/// input must list them in the same order WriteElementsAsXml writes them. An element that
		/// comes out of order is not consumed here and is left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so the assignment made here
				// sets the same object a second time.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// This Read moves past the end of the child element, so that the next check sees
				// the following sibling. Without it the reader would stay on this element and
				// every later check would fail.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
			{
				// No create call is needed here because the getter makes the reference object on
				// first access. Only the two settable members, VariationPoint and
				// MappedSwcServiceDependencyIref, are built through the factory before reading.
				ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
			{
				RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-BSW-SERVICE-DEPENDENCY-REF"))
			{
				MappedBswServiceDependencyRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF"))
			{
				MappedFlatSwcServiceDependencyRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-FUNCTION-REF"))
			{
				MappedFunctionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-SWC-SERVICE-DEPENDENCY-IREF"))
			{
				MappedSwcServiceDependencyIref = CreateMappedSwcServiceDependencyIref();
				MappedSwcServiceDependencyIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion XML serialization/deserialization
	}
}
