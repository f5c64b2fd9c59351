/*
 * Models a mapping that ties a diagnostic storage condition to software-component service
 * dependencies, as an AUTOSAR identifiable object holding a variation point, two software-cluster
 * refs, a storage-condition ref, a flat service-dependency ref and two instance refs. The four
 * plain object refs are created on first read and have no setter. The variation point and the two
 * instance refs are assigned through setters that make this object their parent. The visitor,
 * property get/set, child deletion and XML write/read all walk these children in one fixed order.
 * Property get/set and XML reading and writing call the base class first, and a static type
 * descriptor built once describes the type's interfaces and seven properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Defines to which SWC service ports with DiagnosticStorageConditionNeeds the DiagnosticStorageCondition is mapped.
	/// </summary>
	public class DiagnosticStorageConditionPortMapping : AutosarIdentifiableObject, IDiagnosticStorageConditionPortMapping
	{
		#region ----- fields -----
		/// <summary>
		/// Null until assigned through VariationPoint or CreateVariationPoint; it may also be reset
		/// to null.
		/// </summary>
		private IVariationPoint _variationPoint = null;
		/// <summary>
		/// This field and the next three are filled on the first read of their property and then
		/// kept, so the properties never return null after that.
		/// </summary>
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef = null;
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef = null;
		private IDiagnosticStorageConditionObjectRef _diagnosticStorageConditionRef = null;
		private ISwcServiceDependencyObjectRef _swcFlatServiceDependencyRef = null;
		/// <summary>
		/// This field and the next one start null and are only filled through their setters, their
		/// Create methods, SetPropertyValue or XML reading.
		/// </summary>
		private ISwcServiceDependencyInSystemInstanceRef _swcServiceDependencyInSystemIref = null;
		private ISwcServiceDependencyInCompositionInstanceRef _swcServiceDependencyIref = null;
		/// <summary>
		/// One cache shared by every instance, built by the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		#endregion

		#region ----- Constructor -----
		/// <summary>
		/// Constructs a new instance of a DiagnosticStorageConditionPortMapping.
		/// </summary>
		public DiagnosticStorageConditionPortMapping()
			: base()
		{
		}

		/// <summary>
		/// Constructs a new instance of a DiagnosticStorageConditionPortMapping and configures
		/// it to have a specified parent object.
		/// </summary>
		/// <param name="parent">The instance that serves as parent of the new instance.</param>
		public DiagnosticStorageConditionPortMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructs a new instance of a DiagnosticStorageConditionPortMapping and configures it to have specific short name.
		/// </summary>
		/// <param name="shortName">The short name for the new instance.</param>
		public DiagnosticStorageConditionPortMapping(string shortName)
			: base(shortName)
		{
		}
		#endregion

		#region ----- IDiagnosticStorageConditionPortMapping Members ----

		/// <summary>
		/// Accessor for VariationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The field is stored before the parent link is set. A null value clears the
				// field, and the previously held object keeps whatever ParentElement it had.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Accessor for ProviderSoftwareClusterRef.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				// The reference object is created with this mapping as its parent, and only once.
				// GetPropertyValue, AcceptVisitor and WriteElementsAsXml read this property, so
				// each of them can create it.
				if (_providerSoftwareClusterRef == null)
				{
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}

		/// <summary>
		/// Accessor for RequesterSoftwareClusterRef.
		/// </summary>
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
		{
			get
			{
				// Same lazy creation as ProviderSoftwareClusterRef. A second read returns the same
				// instance.
				if (_requesterSoftwareClusterRef == null)
				{
					_requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _requesterSoftwareClusterRef;
			}
		}

		/// <summary>
		/// Accessor for DiagnosticStorageConditionRef.
		/// </summary>
		public IDiagnosticStorageConditionObjectRef DiagnosticStorageConditionRef
		{
			get
			{
				// Created on first read with this mapping as parent. There is no setter, and
				// SetPropertyValue rejects this name.
				if (_diagnosticStorageConditionRef == null)
				{
					_diagnosticStorageConditionRef = new DiagnosticStorageConditionObjectRef(this);
				}
				return _diagnosticStorageConditionRef;
			}
		}

		/// <summary>
		/// Accessor for SwcFlatServiceDependencyRef.
		/// </summary>
		public ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef
		{
			get
			{
				// Created on first read with this mapping as parent, like the other three plain
				// object refs.
				if (_swcFlatServiceDependencyRef == null)
				{
					_swcFlatServiceDependencyRef = new SwcServiceDependencyObjectRef(this);
				}
				return _swcFlatServiceDependencyRef;
			}
		}

		/// <summary>
		/// Accessor for SwcServiceDependencyInSystemIref.
		/// </summary>
		public ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref
		{
			get { return _swcServiceDependencyInSystemIref; }
			set
			{
				// Same pattern as VariationPoint: store the value, then point a non-null value's
				// ParentElement back at this mapping.
				_swcServiceDependencyInSystemIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Accessor for SwcServiceDependencyIref.
		/// </summary>
		public ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref
		{
			get { return _swcServiceDependencyIref; }
			set
			{
				// Same store-then-parent pattern as the in-system instance ref.
				_swcServiceDependencyIref = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Looks up a referrable child object by its short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that
				// order and returns the first non-null hit. If two children both hold the short
				// name, the earlier one wins. Short-name fragments, LongName and the ref children
				// are not searched.
				IAutosarReferrableObject tmp;
				if (Desc != null)
				{
					tmp = Desc[shortName];
					if (tmp != null)
						return tmp;
				}
				if (AdminData != null)
				{
					tmp = AdminData[shortName];
					if (tmp != null)
						return tmp;
				}
				if (Introduction != null)
				{
					tmp = Introduction[shortName];
					if (tmp != null)
						return tmp;
				}
				// Annotations is read without a null check, unlike the single-valued children
				// above.
				tmp = Annotations[shortName];
				if (tmp != null)
					return tmp;
				if (VariationPoint != null)
				{
					tmp = VariationPoint[shortName];
					if (tmp != null)
						return tmp;
				}
				return null;
			}
		}

		/// <summary>
		/// Creation method for VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// The factory object goes through the VariationPoint setter, which sets its parent,
			// and replaces any variation point already held.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creation method for SwcServiceDependencyInSystemIref.
		/// </summary>
		public ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref()
		{

			// Replaces any existing in-system instance ref. The setter makes the new one a child
			// of this mapping.
			SwcServiceDependencyInSystemIref = V4xxMain.Factory.CreateSwcServiceDependencyInSystemInstanceRef();
			return SwcServiceDependencyInSystemIref;
		}

		/// <summary>
		/// Creation method for SwcServiceDependencyIref.
		/// </summary>
		public ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref()
		{

			// Replaces any existing in-composition instance ref, parented through the setter.
			SwcServiceDependencyIref = V4xxMain.Factory.CreateSwcServiceDependencyInCompositionInstanceRef();
			return SwcServiceDependencyIref;
		}
		#endregion

		#region ----- IVisitable Members -----
		/// <summary>
		/// An overridable which accepts and dispatches visitors for tree traversal.
		/// </summary>
		/// <param name="visitor">A visitor object.</param>
		/// <param name="role">The role of this object as declared by its containing object.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped together with their whole subtree.
			if (this.IsDeleted)
				return;

			// The mapping is visited before its children, so traversal is pre-order.
			visitor.Visit(this, role);

			// The level is raised before the child checks. For example, with CurrentLevel 0 on
			// entry and MaxLevel 0, it becomes 1, every check fails, and only this object is
			// visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Reading these four ref properties creates them if they are absent, so these null
			// checks always pass, and visiting creates the ref objects.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
				ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
				RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticStorageConditionRef != null)
				DiagnosticStorageConditionRef.AcceptVisitor(visitor, "DiagnosticStorageConditionRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcFlatServiceDependencyRef != null)
				SwcFlatServiceDependencyRef.AcceptVisitor(visitor, "SwcFlatServiceDependencyRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcServiceDependencyInSystemIref != null)
				SwcServiceDependencyInSystemIref.AcceptVisitor(visitor, "SwcServiceDependencyInSystemIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwcServiceDependencyIref != null)
				SwcServiceDependencyIref.AcceptVisitor(visitor, "SwcServiceDependencyIref");
			// Restores the level so that siblings visited after this object are compared at the
			// same depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region ----- IAutosarOperation Members -----
		/// <summary>
		/// Provides the TypeDescriptor for DiagnosticStorageConditionPortMapping, creating it on first use.
		/// </summary>
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then reused. Its property list takes shared
				// descriptors from the interface helpers by name.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticStorageConditionPortMapping));
					// This name matches the XML element name for the type.
					_typeDescriptor.XsdName = "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticStorageConditionPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports with DiagnosticStorageConditionNeeds the DiagnosticStorageCondition is mapped.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMappings";
					// Links to the base type's descriptor so inherited properties can be found
					// through the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor);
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
					// Seven property descriptors are added, in the same order as the children in
					// AcceptVisitor and the XML methods.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticStorageConditionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcFlatServiceDependencyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyInSystemIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor.PropertyDescriptors["SwcServiceDependencyIref"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Method for accessing the DiagnosticStorageConditionPortMapping type descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the same static descriptor.
			return TypeDescriptor;
		}

		/// <summary>
		/// An overridable method to get the value of a certain property/role or an attribute addressed by its path.
		/// </summary>
		/// <param name="propertyName">The role to get.</param>
		/// <param name="found">Is set to true when such a property is found.</param>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first. A name the base class recognises never
			// reaches the checks below.
			Object tmp = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return tmp;
			}

			// Names are compared with ordinal, case-sensitive equality. found is set to true even
			// when the returned value is null, as for an unset VariationPoint.
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// Returns the lazily created ref. For example, asking for "ProviderSoftwareClusterRef"
			// on a new object creates and returns an empty ref rather than null.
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
			if (propertyName == "DiagnosticStorageConditionRef")
			{
				found = true;
				return DiagnosticStorageConditionRef;
			}
			if (propertyName == "SwcFlatServiceDependencyRef")
			{
				found = true;
				return SwcFlatServiceDependencyRef;
			}
			if (propertyName == "SwcServiceDependencyInSystemIref")
			{
				found = true;
				return SwcServiceDependencyInSystemIref;
			}
			if (propertyName == "SwcServiceDependencyIref")
			{
				found = true;
				return SwcServiceDependencyIref;
			}
			// Unknown names leave found false and return null.
			found = false;
			return null;
		}

		/// <summary>
		/// An overridable method that sets the value of for a given property/role or attribute.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The value of the property to be set.</param>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			// A true result from the base class means it handled the name, so the local names are
			// not checked.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// The as-cast turns a value of the wrong type into null. For example, passing a
				// string clears VariationPoint and still returns true.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				// The four plain object refs cannot be replaced. Their content has to be changed
				// on the object returned by the getter.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStorageConditionPortMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStorageConditionPortMapping.RequesterSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "DiagnosticStorageConditionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStorageConditionPortMapping.DiagnosticStorageConditionRef' is readonly.");
			}
			if (propertyName == "SwcFlatServiceDependencyRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticStorageConditionPortMapping.SwcFlatServiceDependencyRef' is readonly.");
			}
			if (propertyName == "SwcServiceDependencyInSystemIref")
			{
				// Uses the setter, so the new value gets this mapping as parent, and a wrongly
				// typed value clears the field.
				SwcServiceDependencyInSystemIref = value as ISwcServiceDependencyInSystemInstanceRef;
				return true;
			}
			if (propertyName == "SwcServiceDependencyIref")
			{
				SwcServiceDependencyIref = value as ISwcServiceDependencyInCompositionInstanceRef;
				return true;
			}
			// False tells the caller that no property of that name exists on this type or its
			// bases.
			return false;
		}

		/// <summary>
		/// An overridable method for deleting a child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object that is to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted != null)
			{
				// The child's own children are deleted first, then the child is flagged.
				// AcceptVisitor then skips it even where it is still referenced.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// A specific object stops at its first matching slot.
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				// Nulling a single-valued child is what removes it from this mapping.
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
				// The collection removes the matching annotation. For a null argument, it handles
				// its own members.
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwcServiceDependencyInSystemIref == objectToBeDeleted)
			{
				SwcServiceDependencyInSystemIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwcServiceDependencyIref == objectToBeDeleted)
			{
				SwcServiceDependencyIref = null;
				// This is the last branch, so a null argument ends the sweep here and no exception
				// is thrown.
				return;
			}
			// Only reached by a non-null object that matched none of the checks above, such as one
			// that is not a child of this mapping.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region ----- IXmlFormat Members -----
		/// <summary>
		/// Writes the object's current state as xml. A dispatcher method for the child element templates.
		/// </summary>
		/// <param name="xmlWriter">The stream to be written to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first, so they come before this type's elements in
			// the output.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				// Child elements go into the AUTOSAR namespace and are written in the order that
				// ReadElementsFromXml expects.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A ref is written only if its TargetPath is not empty, so a ref that was created
			// empty by a getter produces no element.
			if (ProviderSoftwareClusterRef != null && !(String.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RequesterSoftwareClusterRef != null && !(String.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (DiagnosticStorageConditionRef != null && !(String.IsNullOrEmpty(DiagnosticStorageConditionRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DiagnosticStorageConditionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwcFlatServiceDependencyRef != null && !(String.IsNullOrEmpty(SwcFlatServiceDependencyRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("SWC-FLAT-SERVICE-DEPENDENCY-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcFlatServiceDependencyRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The instance refs need only to be non-null to be written.
			if (SwcServiceDependencyInSystemIref != null)
			{
				xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcServiceDependencyInSystemIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwcServiceDependencyIref != null)
			{
				xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcServiceDependencyIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the object's state from a XmlReader. A dispatcher method for the child element templates.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to be read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its elements first and leaves the reader on the next node for
			// the checks below.
			base.ReadElementsFromXml(xmlReader);

			// Each element name is checked once, in a fixed order. An element that appears out of
			// this order is not consumed by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object and sets its parent, so this
				// assignment stores the same instance again.
				VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Advances the reader one node after the child has read itself, before the next
				// check.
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
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-STORAGE-CONDITION-REF")
			{
				((IXmlFormat)DiagnosticStorageConditionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-FLAT-SERVICE-DEPENDENCY-REF")
			{
				((IXmlFormat)SwcFlatServiceDependencyRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF")
			{
				// A new instance ref replaces any existing one before it reads its content.
				SwcServiceDependencyInSystemIref = CreateSwcServiceDependencyInSystemIref();
				((IXmlFormat)SwcServiceDependencyInSystemIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY-IREF")
			{
				SwcServiceDependencyIref = CreateSwcServiceDependencyIref();
				((IXmlFormat)SwcServiceDependencyIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
