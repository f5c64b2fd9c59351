using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Implements 'AddressObject'.
	/// This class wraps a value of simple type Address as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </summary>
	public class AddressObject : AutosarObject, IAddressObject {
		#region Fields

		/// <summary>
		/// Backs the 'Value' property.
		/// </summary>
		private string _value; // only needed if we can't use PropertyInfo of interface property
		/// <summary>
		/// Holds the type descriptor during its initialization.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion Fields

		#region Constructors

        /// <summary>
        /// Initializes a new instance of the AddressObject class.
        /// </summary>
        public AddressObject() {
		}

        /// <summary>
        /// Initializes a new instance of the AddressObject class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AddressObject(IAutosarObjectBase parent)
			: base(parent) {
		}

		#endregion Constructors

		#region Properties

        /// <summary>
        /// Gets or sets the value of the complex primitive AutosarObject '<c>Value</c>'.
        /// A value that does not conform to the defined facets is reported to the validator.
        /// </summary>
		public string Value {
			get {
				return this._value;
			}
            set {
				// A non-conforming value is only reported, never rejected, and it is still stored
				// below; a null value throws here unless CheckAddressFacets accepts null.
				if (!value.CheckAddressFacets()) {
					// The element path comes from the nearest referrable ancestor. Without a
					// referrable ancestor the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value));
				}
				this._value = value;
			}
        }

        #endregion Properties

        #region AutosarObject Members

        /// <summary>
        /// Implements the visitor pattern. The visitor interface holds a
        /// corresponding method for every type of model elements. Every element
        /// must call the appropriate visit method, passing itself as the visited
        /// element implementing the IAutosarObject interfaces.
        /// For additional details see e.g. j.coplien's book >Multiparadigm Design for C++<.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role name of the current element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// A deleted element is never passed to the visitor, and since this wrapper has no
			// children, nothing below it is visited either.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
		}

        #endregion AutosarObject Members
        #region AutosarObject Members

        /// <summary>
        /// Gets the static type descriptor for this type.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor" />.</returns>
        public static ITypeDescriptor TypeDescriptor {
			get {
				// The lazy initialization has no lock, so concurrent first calls can each build a
				// descriptor and the last assignment wins.
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(AddressObject));
					_typeDescriptor.XsdName = "AddressObject";
					_typeDescriptor.QualifiedName = "Address";
					_typeDescriptor.Description = "This class wraps a value of simple type Address as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAddressObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The property descriptor is shared from the interface helper, so both
					// descriptors point to the same "Value" entry.
					_typeDescriptor.PropertyDescriptors.Add(IAddressObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor from the concrete instance.
		/// It's recommended to use the static <see cref="TypeDescriptor"/> method if
		/// you can access the static type descriptor.
		/// </summary>
		/// <returns>The corresponding type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor() {
			return AddressObject.TypeDescriptor;
		}

        /// <summary>
        /// Gets the property value by name (dynamic properties, case sensitive).
        /// </summary>
        /// <param name="propertyName">Name of the property with the case as specified in the meta model, otherwise your result will be null by default.</param>
        /// <param name="found"><c>True</c>, if property has been found, <c>false</c> otherwise.</param>
        /// <returns>The property value or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {
			// Base-class properties come first, so if the base also knows "Value", its answer
			// takes precedence.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found) return propertyValue;

			if (propertyName == "Value") {
				found = true;
				return this.Value;
			}

			found = false;
			return null;
		}

        /// <summary>
        /// Sets the property value by name (dynamic properties, case sensitive).
        /// </summary>
        /// <param name="propertyName">Name of the property with the case as specified in the meta model, otherwise property will be not set by default.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns><c>True</c>, if property has been set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value) {
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "Value") {
				// A non-string value turns into null through the "as" cast and still reports
				// success, and the facet check in the setter runs on that value.
				this.Value = value as string;
				return true;
			}

			return false;
		}

        /// <summary>
        /// Implements the default XML export.
        /// This method is a helper method of <see cref="AutosarObject.WriteAsXml"/>.
        /// It writes all own elements. Sub-elements and attributes must be handled by specific methods.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
			base.WriteElementsAsXml(xmlWriter);

			// The value is written as raw element text with no wrapper element of its own.
			xmlWriter.WriteString(this.Value);
		}

        /// <summary>
        /// Implements the default XML reader.
        /// This method is a helper method of <see cref="AutosarObjectBase.ReadFromXml"/>.
        /// It reads all own elements. Sub-elements and attributes must be handled by specific methods.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
			base.ReadElementsFromXml(xmlReader);

			// The value is read only when the reader is already on a text node; an empty or
			// element-only content leaves Value unchanged.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement) {
				this.Value = xmlReader.ReadContentAsString();
			}
		}

        #endregion AutosarObject Members
    }
}
