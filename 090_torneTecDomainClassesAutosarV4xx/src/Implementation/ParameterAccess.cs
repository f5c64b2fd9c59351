namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region using directives

using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #endregion

	/// <summary>
	/// The presence of a ParameterAccess implies that a RunnableEntity needs access to a ParameterDataPrototype.
	/// </summary>
public class ParameterAccess : AutosarIdentifiableObject, IParameterAccess {
	#region constructors

		/// <summary>
		/// Standard constructor for instantiating AUTOSAR objects.
		/// </summary>
		public ParameterAccess() { }
		
		/// <summary>
		/// Constructor for instantiating AUTOSAR objects.
		/// </summary>
		/// <param name="parent">Parent object to be assigned to the new object.</param>
		public ParameterAccess(IAutosarObjectBase parent) : base(parent) { }
		
		/// <summary>
		/// Constructor for instantiating named AUTOSAR objects.
		/// </summary>
		/// <param name="shortName">Short name of the new object.</param>
		public ParameterAccess(string shortName) : base(shortName) { }
	#endregion
	#region ReturnValueProvision

		private RteApiReturnValueProvisionEnum _returnValueProvision;
		private bool _hasReturnValueProvision;
		/// <summary>
		/// Gets or sets the value of the RteApiReturnValueProvision.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Trying to access the property when no value is assigned.</exception>
		public RteApiReturnValueProvisionEnum ReturnValueProvision {
			get {
				// Reading an unset value throws rather than returning the default enum member, so
				// callers must check HasReturnValueProvision first or go through GetPropertyValue,
				// which returns null instead.
				if (!this.HasReturnValueProvision) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ParameterAccess.ReturnValueProvision' failed. A value must be assigned first.");
				}
				return _returnValueProvision;
			}
			set {
				// Any assignment, including the enum's default member, marks the property as
				// present, so it is written to XML afterwards.
				_returnValueProvision = value;
				this.HasReturnValueProvision = true;
			}
		}
		/// <summary>
		/// Indicates whether the RteApiReturnValueProvision has a value assigned.
		/// </summary>
		public bool HasReturnValueProvision {
			// Setting this to false clears the property without resetting the stored enum value;
			// the old value stays hidden until a new assignment.
			get { return _hasReturnValueProvision; }
			set { _hasReturnValueProvision = value; }
		}
		#endregion

		private IAutosarParameterRef _accessedParameter;
		/// <summary>
		/// Gets the AutosarParameterRef instance assigned to the accessedParameter Property.
		/// </summary>
		/// <returns>The assigned AutosarParameterRef instance, or <see langword="null"/> if the Property is not set.</returns>
		public IAutosarParameterRef AccessedParameter {
			get {
				return _accessedParameter;
			}
			set {
				_accessedParameter = value;
				// Assigning a child re-parents it to this object; a null assignment clears the
				// field but leaves the former child's ParentElement unchanged.
				if (value != null) { value.ParentElement = this; }
			}
		}


		private ISwDataDefProps _swDataDefProps;
		public ISwDataDefProps SwDataDefProps {
			get {
				return _swDataDefProps;
			}
			set {
				_swDataDefProps = value;
				if (value != null) { value.ParentElement = this; }
			}
		}

		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null) { value.ParentElement = this; }
			}
		}

		/// <summary>
		/// Gets an object which is in the same namespace as the invoking object and has the given short name.
		/// </summary>
		/// <param name="shortName">Short name of the object to be retrieved.</param>
		/// <returns>The reference to the named object or <see langword="null"/>.</returns>
		public override IAutosarReferrableObject this[string shortName] {
			get {
				IAutosarReferrableObject obj;
				// Lookup order matters: the first child that resolves the name wins, so a
				// duplicate short name in Desc hides one in SwDataDefProps or VariationPoint.
				if (this.Desc != null) {
					obj = this.Desc[shortName];
					if (obj != null) { return obj; }
				}

				if (this.AdminData != null) {
					obj = this.AdminData[shortName];
					if (obj != null) { return obj; }
				}

				if (this.Introduction != null) {
					obj = this.Introduction[shortName];
					if (obj != null) { return obj; }
				}

				// Annotations is not null-checked here, unlike the other children, so it is
				// expected to exist on every instance.
				obj = this.Annotations[shortName];
				if (obj != null) { return obj; }

				if (this.SwDataDefProps != null) {
					obj = this.SwDataDefProps[shortName];
					if (obj != null) { return obj; }
				}

				if (this.VariationPoint != null) {
					obj = this.VariationPoint[shortName];
					if (obj != null) { return obj; }
				}

				return null;
			}
		}
		/// <summary>
		/// Creates a new instance of AutosarParameterRef and assigns it to the accessedParameter property.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IAutosarParameterRef CreateAccessedParameter() {
			// Goes through the property setter, so the new reference is parented to this object
			// and any previous AccessedParameter is replaced.
			this.AccessedParameter = V4xxMain.Factory.CreateAutosarParameterRef();
			return this.AccessedParameter;
		}
		public ISwDataDefProps CreateSwDataDefProps() {
			this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
			return this.SwDataDefProps;
		}
		public IVariationPoint CreateVariationPoint() {
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// Deleted objects and their whole subtree are skipped by visitors.
			if (this.IsDeleted) { return; }
			visitor.Visit(this, role);
			// The level is raised once for all children and restored at the end, so every child is
			// visited at depth +1 and MaxLevel caps how deep the traversal descends.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor, "LongName"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor, "Desc"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessedParameter != null) { this.AccessedParameter.AcceptVisitor(visitor, "AccessedParameter"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null) { this.SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor of <see cref="ParameterAccess"/>.
		/// </summary>
		/// <value>The type descriptor of <see cref="ParameterAccess"/>.</value>
		public static new ITypeDescriptor TypeDescriptor {
			get {
				// Built lazily on first access without locking; concurrent first calls may each
				// build a descriptor, and the last assignment wins.
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(ParameterAccess));
					_typeDescriptor.XsdName = "PARAMETER-ACCESS";
					_typeDescriptor.QualifiedName = "ParameterAccess";
					_typeDescriptor.Description = "The presence of a ParameterAccess implies that a RunnableEntity needs access to a ParameterDataPrototype.";

					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterAccessHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are shared from the interface helpers rather than
					// copied, in the same order the properties are written to XML.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
					_typeDescriptor.PropertyDescriptors.Add(IParameterAccessHelper.TypeDescriptor.PropertyDescriptors["AccessedParameter"]);
					_typeDescriptor.PropertyDescriptors.Add(IParameterAccessHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets a reference to the TypeDescriptor of the dynamic type.
		/// </summary>
		/// <returns>The ITypeDescriptor object of the dynamic type.</returns>
		public override ITypeDescriptor GetTypeDescriptor() {
			return TypeDescriptor;
		}
		#region PropertyGetter and -Setter
		/// <summary>
		///   Gets the value of the property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Value indicating whether the named property has been found.</param>
		/// <returns>The value of hte specified property if it has been found, otherwise undefined.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found) {
			object obj;
			// Base-class properties take precedence, so a name known to the base never reaches the
			// cases below.
			obj = base.GetPropertyValue(propertyName, ref found);
			if (found) { return obj; }

			if (propertyName == "ReturnValueProvision") {
				found = true;
				if (this.HasReturnValueProvision) {
					return this.ReturnValueProvision;
				}
				// An unset ReturnValueProvision reports found with a null value instead of
				// throwing like the property getter.
				return null;
			}
			if (propertyName == "AccessedParameter") {
				found = true;
				return this.AccessedParameter;
			}
			if (propertyName == "SwDataDefProps") {
				found = true;
				return this.SwDataDefProps;
			}
			if (propertyName == "VariationPoint") {
				found = true;
				return this.VariationPoint;
			}

			found = false;
			return null;
		}
	/// <summary>
	///   Sets the value of the specified property.
	/// </summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <param name="value">New value of the specified property.</param>
	/// <returns>A value indicating whether the property could be set.</returns>
	public override bool SetPropertyValue(string propertyName, object value) {
		if (base.SetPropertyValue(propertyName, value)) { return true; }

		if (propertyName == "ReturnValueProvision") {
			// Null clears the optional enum; any other value must be a
			// RteApiReturnValueProvisionEnum or the cast throws InvalidCastException.
			if (value == null) {
				this.HasReturnValueProvision = false;
				return true;
			}
			this.ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
			return true;
		}
		if (propertyName == "AccessedParameter") {
			// A value of the wrong type is turned into null by the as-cast, clearing the property
			// while still reporting success.
			this.AccessedParameter = value as IAutosarParameterRef;
			return true;
		}
		if (propertyName == "SwDataDefProps") {
			this.SwDataDefProps = value as ISwDataDefProps;
			return true;
		}
		if (propertyName == "VariationPoint") {
			this.VariationPoint = value as IVariationPoint;
			return true;
		}
		return false;
	}
	#endregion
		/// <summary>
		/// ! Internal use only !
		/// </summary>
		/// <overloads>
		/// Removes a child of this AUTOSAR object from the object tree.
		/// </overloads>
		/// <param name="objectToBeDeleted">Child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// Deleting with null recursively clears the child's own subtree first, then the
				// child is flagged deleted before being detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AccessedParameter == objectToBeDeleted) {
				AccessedParameter = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted) {
				SwDataDefProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				return;
			}
			// Reached only when a non-null object matches none of the children.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	#region XML format
		public override void WriteElementsAsXml(XmlWriter xmlWriter) {
			base.WriteElementsAsXml(xmlWriter);
			if (this.HasReturnValueProvision) {
				xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML tokens use hyphens; reading
				// reverses this, so member names must map one-to-one to tokens.
				xmlWriter.WriteString(this.ReturnValueProvision.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (this.AccessedParameter != null) {
				xmlWriter.WriteStartElement("ACCESSED-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
				this.AccessedParameter.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SwDataDefProps != null) {
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				this.SwDataDefProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader) {
			// Elements are read in a fixed order matching the write order; an element appearing
			// out of this sequence is not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION") {
				// An empty element carries no text, so no value is parsed and the property stays
				// unset.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
					RteApiReturnValueProvisionEnum enum_return_value_provision;
					// A token that fails to parse leaves ReturnValueProvision unset; TryParseEnum
					// receives this object and the property name for its own handling of the
					// failure.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enum_return_value_provision, this, "ReturnValueProvision")) {
					this.ReturnValueProvision = enum_return_value_provision;
					}
				}
				// Advances past the end tag, or past the empty element itself, so the reader is on
				// the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESSED-PARAMETER") {
				// Create already assigns the new child, so the extra assignment changes nothing
				// but is harmless.
				this.AccessedParameter = this.CreateAccessedParameter();
				this.AccessedParameter.ReadFromXml(xmlReader);
				// The child's reader leaves the position on its end tag; this read moves to the
				// next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS") {
				this.SwDataDefProps = this.CreateSwDataDefProps();
				this.SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	#endregion
}
}
