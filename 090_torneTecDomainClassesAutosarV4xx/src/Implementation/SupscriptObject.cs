/*
 * SupscriptObject wraps a single string so the value can sit in collections that need object
 * elements, and its XML form is plain text content. SupscriptSubObject derives from it to give a
 * distinct element type with its own type descriptor. That subtype adds no properties and keeps
 * the inherited storage and XML reading and writing. Both classes report the Value property
 * through the by-name property API, which the base class is asked about first.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class wraps a value of simple type Supscript as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	///
	/// Class <c>SupscriptObject</c> implements the corresponding AUTOSAR meta-class <c>SupscriptObject</c>.
	/// </summary>
	public class SupscriptObject : AutosarObject, ISupscriptObject
	{
		#region Attributes
		/// <summary>
		/// Stays null until Value is set or read from XML.
		/// </summary>
		private string _value;
		#endregion // Attributes

		#region Constructors

		public SupscriptObject()
		{
		}


		public SupscriptObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Interface

		public string Value {
			get {
				return _value;
			}
			set {
				_value = value;
			}
		}

		#endregion // Interface

		#region Overridden members

		/// <summary>
		/// A leaf object, so only this object is visited and the depth is not changed.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
		}


		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access. Value is the only property added here, taken from the
		/// interface helper's descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(SupscriptObject));
					_typeDescriptor.XsdName = "SupscriptObject";
					_typeDescriptor.QualifiedName = "Supscript";
					_typeDescriptor.Description = "This class wraps a value of simple type Supscript as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISupscriptObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// "Value" is answered only when the base chain did not find the name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return value;
			}
			if (propertyName == "Value") {
				found = true;
				return Value;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// A value that is not a string is stored as null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == "Value") {
				Value = value as string;
				return true;
			}
			return false;
		}


		/// <summary>
		/// After the base elements, Value is written as raw text inside the current element, with
		/// no wrapper element of its own.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			xmlWriter.WriteString(Value);
		}

		/// <summary>
		/// Value is taken only when the reader is on a Text node. Any other node type, such as
		/// CDATA, leaves Value unchanged.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false)) {
				Value = xmlReader.ReadContentAsString();
			}
		}

		#endregion // Overridden
	} // SupscriptObject


	/// <summary>
	/// This class wraps a value of type Supscript as an object. This class is needed in choice collections to provide a unique type for Sub elements. Note, that choice elements cannot be pure simple types.
	///
	/// Class <c>SupscriptSubObject</c> implements the corresponding AUTOSAR meta-class <c>SupscriptSubObject</c>.
	/// </summary>
	public class SupscriptSubObject : torneTec.DomainClasses.Autosar.V4xx.Implementation.SupscriptObject, ISupscriptSubObject
	{
		#region Constructors

		public SupscriptSubObject()
		{
		}


		public SupscriptSubObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Overridden members

		/// <summary>
		/// Overridden separately so the visitor receives this object as a SupscriptSubObject; it
		/// remains a leaf visit.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
		}


		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Hides the base static property. It links to SupscriptObject.TypeDescriptor as its base
		/// and adds no property descriptors, so Value is described only at the base level.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(SupscriptSubObject));
					_typeDescriptor.XsdName = "SupscriptSubObject";
					_typeDescriptor.QualifiedName = "SupscriptSubObject";
					_typeDescriptor.Description = "This class wraps a value of type Supscript as an object. This class is needed in choice collections to provide a unique type for Sub elements. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = SupscriptObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Virtual dispatch means this descriptor is returned even when the object is typed as
		/// SupscriptObject.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Adds no names of its own, so Value is still resolved by SupscriptObject.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return value;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true only when a base level handled the name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			return false;
		}


		#endregion // Overridden
	} // SupscriptSubObject
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
