/*
 * Models a diagnostic service validation mapping element and a typed reference that can point to
 * one. The mapping assigns its variation point and instance ref from outside, and each assignment
 * makes the mapping the child's ParentElement. Its three object references are created on first
 * read, so their getters never return null. Generic tools reach the mapping by property name
 * through GetPropertyValue and SetPropertyValue, walk it with a depth-bounded visitor, delete its
 * children, and read and write it as XML in one fixed element order. The reference class keeps a
 * Dest subtype and an optional BlueprintValue, and writes both as XML attributes with underscores
 * turned into hyphens.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region DiagnosticServiceValidationMapping
	/// <summary>
	/// Mapping element whose name, description, admin data, introduction and annotations come from
	/// AutosarIdentifiableObject; this class adds the variation point, two software cluster refs, a
	/// port instance ref and a process ref.
	/// </summary>
	[Serializable()]
	[DebuggerDisplay("{Name,nq}")]
	public class DiagnosticServiceValidationMapping : AutosarIdentifiableObject, IDiagnosticServiceValidationMapping
	{
		/// <summary>
		/// Null until assigned or created; the property setter keeps ParentElement in step.
		/// </summary>
		private IVariationPoint _variationPoint = null;
		/// <summary>
		/// Backing field for a reference that the getter creates with this as parent; it stays null
		/// until first read.
		/// </summary>
		private CpSoftwareClusterObjectRef _providerSoftwareClusterRef;
		private CpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
		/// <summary>
		/// Optional child; while null, no P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF element is written or
		/// visited.
		/// </summary>
		private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref = null;
		/// <summary>
		/// Created on first read of ProcessRef, like the software cluster refs.
		/// </summary>
		private ProcessDesignObjectRef _processRef;
		#region Constructors
		public DiagnosticServiceValidationMapping()
		{
		}
		
		/// <summary>
		/// Passes the owning object to the base so the new mapping starts attached to a parent.
		/// </summary>
		public DiagnosticServiceValidationMapping(IAutosarObjectBase parent) : base(parent)
        {
		}

		/// <summary>
		/// Gives the mapping its short name through the base constructor.
		/// </summary>
		public DiagnosticServiceValidationMapping(string shortName) : base (shortName)
        {
		}

		#endregion
		#region IDiagnosticServiceValidationMapping Members

		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			// Assigning null only clears the field; a non-null value gets this mapping as its
			// ParentElement, so deletion and lookups can find the owner.
			set
			{
				this._variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Read-only reference: the first read creates an empty ref owned by this mapping, so
		/// callers change its target rather than replace the object.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				if (this._providerSoftwareClusterRef == null)
					this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				return this._providerSoftwareClusterRef;
			}
		}

		/// <summary>
		/// Same pattern as ProviderSoftwareClusterRef; a separate ref object keeps the requester
		/// side apart from the provider side.
		/// </summary>
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
		{
			get
			{
				if (this._requesterSoftwareClusterRef == null)
					this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				return this._requesterSoftwareClusterRef;
			}
		}

		public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
		{
			get
			{
				return this._pPortPrototypeInExecutableIref;
			}
			// Same parenting rule as the VariationPoint setter.
			set
			{
				this._pPortPrototypeInExecutableIref = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Lazily created like the cluster refs, so ProcessRef is never null and SetPropertyValue
		/// refuses to replace it.
		/// </summary>
		public IProcessDesignObjectRef ProcessRef
		{
			get
			{
				if (this._processRef == null)
					this._processRef = new ProcessDesignObjectRef(this);
				return this._processRef;
			}
		}

		#endregion

		#region Overrides...

		/// <summary>
		/// Provides access to the child with the given short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{

			// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
			// VariationPoint) and returns the first non-null hit. The cluster refs, process ref
			// and port instance ref are not searched.
			get
			{
				IAutosarReferrableObject childValue;

				if (this.Desc != null)
				{
					childValue = this.Desc[shortName];
					if (childValue != null)
						return childValue;
				}
				if (this.AdminData != null)
				{
					childValue = this.AdminData[shortName];
					if (childValue != null)
						return childValue;
				}
				if (this.Introduction != null)
				{
					childValue = this.Introduction[shortName];
					if (childValue != null)
						return childValue;
				}
				// Annotations is indexed without a null check, so the base must always supply a
				// collection here.
				childValue = this.Annotations[shortName];
				if (childValue != null)
					return childValue; 
				if (this.VariationPoint != null)
				{
					childValue = this.VariationPoint[shortName];
					if (childValue != null)
						return childValue;
				}
				return null;
			}
		}

		#endregion
		
		#region Factory Methods
		/// <summary>
		/// Any existing variation point is replaced by a fresh factory object, which the setter
		/// parents to this mapping.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Replaces any existing instance ref with a new factory object and parents it through the
		/// property setter.
		/// </summary>
		public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
		{
			this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
			return this.PPortPrototypeInExecutableIref;
		}
		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Deleted objects are skipped with their whole subtree. Children are visited one level
		/// deeper, and only while CurrentLevel &lt;= MaxLevel. For example, with CurrentLevel 0 and
		/// MaxLevel 0, the increment makes it 1, so only this mapping is visited. The final
		/// decrement restores the level for the caller's next sibling.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;
			// visit the object itself
			visitor.Visit(this, role);
			// visit the children
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// The lazy getters make these three conditions always true, so visiting always creates
			// the cluster and process refs if they did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProviderSoftwareClusterRef != null)
				this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RequesterSoftwareClusterRef != null)
				this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && PPortPrototypeInExecutableIref != null)
				PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ProcessRef != null)
				this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
			visitor.CurrentLevel--;
		}

		#endregion
		#region ITypedAutosarObject Members
		/// <summary>
		/// Built once on first use of TypeDescriptor and shared by all instances.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticServiceValidationMapping));
					
					_typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-VALIDATION-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticServiceValidationMapping";
					_typeDescriptor.Description = @"This meta-class provides the ability to specify manufacturer/supplier checks to be executed before diagnostic services can be processed.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticPortMappings";
					// Links to the base type's descriptor so the inherited properties are
					// described there.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// Records every interface the class realizes, from the mapping interface up to
					// the basic object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceValidationMappingHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are looked up by name in the helper descriptors, so
					// each name must exist there or the indexer lookup fails while the descriptor
					// is being built.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceValidationMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceValidationMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticServiceValidationMapping.TypeDescriptor;
		}

		/// <summary>
		/// The base class answers first. Only names it does not know reach this switch, and any
		/// other name resets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			switch (propertyName)
			{
			case "VariationPoint":
				found = true;
				return VariationPoint;
			case "ProviderSoftwareClusterRef":
				found = true;
				// Reading through the property creates the reference if needed, so a found cluster
				// ref is never null.
				return this.ProviderSoftwareClusterRef;
			case "RequesterSoftwareClusterRef":
				found = true;
				return this.RequesterSoftwareClusterRef;
			case "PPortPrototypeInExecutableIref":
				found = true;
				return PPortPrototypeInExecutableIref;
			case "ProcessRef":
				found = true;
				return this.ProcessRef;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Names handled by the base class return early. The two child objects are set with an 'as'
		/// cast, so a value of the wrong type clears the property. The three references are
		/// read-only here and throw, and an unknown name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
			case "VariationPoint":
				// Goes through the setter, so a non-null value is reparented to this mapping.
				this.VariationPoint = (value as IVariationPoint);
				return true;
			case "ProviderSoftwareClusterRef":
				 throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceValidationMapping.ProviderSoftwareClusterRef' is readonly.");
			case "RequesterSoftwareClusterRef":
				 throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceValidationMapping.RequesterSoftwareClusterRef' is readonly.");
			case "PPortPrototypeInExecutableIref":
				PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
				return true;
			case "ProcessRef":
				 throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceValidationMapping.ProcessRef' is readonly.");
			}
			return false;
		}
		#endregion
		#region CanDeleteChild Members

		/// <summary>
		/// Deletes the given child from this instance.
		/// </summary>
		/// <param name="objectToBeDeleted">Reference to the child which shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child is first asked to delete its own children, which a null argument
			// means under this same pattern, and is then marked deleted.
			if (objectToBeDeleted != null)
			{
				// call event handling method for child object
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// perform deletion of child elements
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
			// Annotations and ShortNameFragments are collections, so the child is removed from the
			// list rather than the property being set to null.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// Last branch, which returns for both a null argument and a matching child. Only a
			// non-null object that matched nothing reaches the throw, including the cluster and
			// process refs, which are not listed here.
			if (objectToBeDeleted == null || PPortPrototypeInExecutableIref == objectToBeDeleted)
			{
				PPortPrototypeInExecutableIref = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region IAutosarObjectXmlSerialization Members

		/// <summary>
		/// Base elements come first, then VARIATION-POINT, PROVIDER-SOFTWARE-CLUSTER-REF,
		/// REQUESTER-SOFTWARE-CLUSTER-REF, P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF and PROCESS-REF.
		/// ReadElementsFromXml checks for them in this same order.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The lazy getter always yields an object, so the TargetPath check decides the output:
			// a ref that was never pointed anywhere writes nothing.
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
			if (PPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ProcessRef != null && !string.IsNullOrEmpty(this.ProcessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ProcessRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// After the base has read its elements, the reader stands on the next node. Each check
		/// takes that element only if its name matches and then calls Read to move on, so elements
		/// must arrive in the written order, and an optional one may be missing.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Builds a fresh, parented variation point before reading, so a value already on
				// the object is replaced rather than merged.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				// No creation is needed: the getter supplies the existing ref object, and the XML
				// fills it in.
				this.ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				this.RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				this.PPortPrototypeInExecutableIref = this.CreatePPortPrototypeInExecutableIref();
				this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				this.ProcessRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
	#endregion
	#region DiagnosticServiceValidationMappingObjectRef
	/// <summary>
	/// Typed reference to a DiagnosticServiceValidationMapping; the target itself lives in the base
	/// AutosarObjectRef, and Dest records which subtype is expected.
	/// </summary>
	[Serializable()]
	public class DiagnosticServiceValidationMappingObjectRef : AutosarObjectRef, IDiagnosticServiceValidationMappingObjectRef
	{
		#region Constructors
		public DiagnosticServiceValidationMappingObjectRef()
		{
		}
		
		public DiagnosticServiceValidationMappingObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion
		#region IDiagnosticServiceValidationMappingObjectRef Members
		/// <summary>
		/// Starts at the enum's default value until set by code, SetPropertyValue or the DEST
		/// attribute.
		/// </summary>
		private DiagnosticServiceValidationMappingSubtypesEnum _dest;
		
		public DiagnosticServiceValidationMappingSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
                _dest = value;
			}
		}
		
		private string _blueprintValue;
		
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
                _blueprintValue = value;
			}
		}
		
        /// <summary>
        /// The getter returns the base target, cast to the mapping interface, only when Dest names
        /// the mapping subtype; any other Dest gives null even if a target is set. The setter fixes
        /// Dest to that subtype so a later get can return the target.
        /// </summary>
        public IDiagnosticServiceValidationMapping Target
		{
			get
			{
                if (Dest == DiagnosticServiceValidationMappingSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_MAPPING)
					return this.TargetAsReferrable as IDiagnosticServiceValidationMapping;
				return null;
			}
			set
			{
                this.TargetAsReferrable = value;
                Dest = DiagnosticServiceValidationMappingSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_MAPPING;
			}
		}
		#endregion
		#region IAutosarObject Members

		/// <summary>
		/// A reference has no child objects, so only the reference itself is visited and the
		/// visitor level is left unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;
			// visit the object itself
			visitor.Visit(this, role);
		}

		#endregion
		#region ITypedAutosarObject Members
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Hides the base TypeDescriptor with a descriptor of its own, built once and cached in
		/// _typeDescriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticServiceValidationMappingObjectRef));

					_typeDescriptor.XsdName = "DiagnosticServiceValidationMappingObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticServiceValidationMappingObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceValidationMappingObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Describes Dest and BlueprintValue through the helper descriptors' entries of
					// the same names.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceValidationMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticServiceValidationMappingObjectRef.TypeDescriptor;
		}

		/// <summary>
		/// Names the base class knows are answered there. Otherwise Dest is returned boxed and
		/// BlueprintValue as a string, and unknown names give found false and null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			switch (propertyName)
			{
			case "Dest":
				found = true;
				return Dest ;
			case "BlueprintValue":
				found = true;
				return BlueprintValue;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
			case "Dest":
				// Unboxing cast: a value that is not this enum type throws, and a null value
				// throws as well.
				this.Dest = (DiagnosticServiceValidationMappingSubtypesEnum)value;
				return true;
			case "BlueprintValue":
				// A non-string value is stored as null, which later suppresses the BLUEPRINT-VALUE
				// attribute.
				this.BlueprintValue = (value as string);
				return true;
			}
			return false;
		}
		#endregion
		#region IAutosarObjectXmlSerialization Members

		/// <summary>
		/// DEST is always written, even for the default enum value. It is the enum name with
		/// underscores turned into hyphens, so DIAGNOSTIC_SERVICE_VALIDATION_MAPPING becomes
		/// DIAGNOSTIC-SERVICE-VALIDATION-MAPPING. BLUEPRINT-VALUE is skipped only when null, so an
		/// empty string is still written.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);		
			xmlWriter.WriteStartAttribute("DEST"); 
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue); 
				xmlWriter.WriteEndAttribute();
			}
		}

		
		/// <summary>
		/// Handles the attribute the reader currently stands on, after the base has seen it. DEST
		/// text has its hyphens turned back into underscores before parsing, the reverse of
		/// WriteAttributesAsXml.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			switch (xmlReader.LocalName)
			{

			case "DEST":
				DiagnosticServiceValidationMappingSubtypesEnum v2;
				// Dest changes only when parsing succeeds. A text that matches no enum name leaves
				// the previous value, and this object and the property name are passed to
				// TryParseEnum as well.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_") ,out v2 , this, "Dest"))
				{
					this.Dest = v2;
				}
				break;
			case "BLUEPRINT-VALUE":
				this.BlueprintValue = xmlReader.ReadContentAsString();
				break;
			}
		}
		#endregion
	}
	#endregion
}
