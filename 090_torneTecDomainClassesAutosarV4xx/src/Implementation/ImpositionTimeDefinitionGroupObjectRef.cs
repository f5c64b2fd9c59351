using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IImpositionTimeDefinitionGroupObjectRef"/>.
	/// </summary>
	public class ImpositionTimeDefinitionGroupObjectRef : AutosarObjectRef, IImpositionTimeDefinitionGroupObjectRef
	{

		private ImpositionTimeDefinitionGroupSubtypesEnum _dest;
		private string _blueprintValue;

		#region Constructors and initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="ImpositionTimeDefinitionGroupObjectRef"/> class.
		/// </summary>
		public ImpositionTimeDefinitionGroupObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImpositionTimeDefinitionGroupObjectRef"/> class.
		/// </summary>
		/// <param name="parent">The parent of the object.</param>
		public ImpositionTimeDefinitionGroupObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Represents two things: 1. The meta-class of the target that can be referenced by the containing atpInstanceRef aggregation. 2. A constraint on this rool as well as the atpInstanceTagRef attribute. This constraint must be applied for all non-derived subclasses of the abstract class Identifable. It is formulated in OCL as self.dest = Subclass-1 or self.dest = Subclass-1. This attribute could alternatively be formulated as a r2ole. However it is logically an attribute for modeling intents and therefore is modeled as attribute.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:attribute, isAttribute = true</remarks>
		public ImpositionTimeDefinitionGroupSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// Gets or sets the blueprint value of the reference.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:explicit, isAttribute = true</remarks>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// Gets or sets the referenced imposition time definition group.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:explicit, isAttribute = false</remarks>
		public IImpositionTimeDefinitionGroup Target
		{
			// Target is non-null only while Dest names the group type; a reference whose Dest was
			// read as another subtype yields null even if a target is set.
			get { return (Dest == ImpositionTimeDefinitionGroupSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP) ? (TargetAsReferrable as IImpositionTimeDefinitionGroup) : null; }
			set
			{
				// Setting a target also forces Dest to the group type, so a later read of Target
				// returns it.
				TargetAsReferrable = value;
				Dest = ImpositionTimeDefinitionGroupSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP;
			}
		}

		#endregion

		#region Methods


		/// <summary>
		/// Accepts a visitor having a visitor design pattern.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		/// <param name="role">The role of the object within its parent object.</param>
		/// <remarks>
		/// For more details on the visitor design pattern,
		/// see (Gamma, et al., Design Patterns : Elements of Reusable Object-Oriented Software).
		/// </remarks>
		public override  void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A reference has no children, so unlike the group it visits only itself and leaves
			// CurrentLevel unchanged.
			if (IsDeleted) return;
			// Call Visit method of the concrete visitor implementation.
			visitor.Visit(this, role);
		}
		#endregion


		#region Type descriptor implementation

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets a type descriptor related to this object type.
		/// </summary>
		[SuppressMessage("Info", "MA0049:TypeDescriptor_GetInstanceCallsGenericGetTypeDescriptor", Justification = "CTS throws an exception if member class and interfaces are not resolved via this method.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{

					_typeDescriptor = new TypeDescriptor(typeof(ImpositionTimeDefinitionGroupObjectRef));
					_typeDescriptor.XsdName = "ImpositionTimeDefinitionGroupObjectRef";
					_typeDescriptor.QualifiedName = "ImpositionTimeDefinitionGroupObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeDefinitionGroupObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IImpositionTimeDefinitionGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a type descriptor related to this object instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property support

		/// <summary>
		/// Gets the value of a property of the object by called based on property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">If set to <c>true</c> the property was found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take priority, so Dest and BlueprintValue are checked only if the
			// base did not find the name.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			if (propertyName == "Dest") {
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue") {
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a value to a property of the object by based on property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns><c>True</c> if value could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "Dest") {
				// A direct cast: a value of any other type, or null, throws InvalidCastException.
				Dest = (ImpositionTimeDefinitionGroupSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue") {
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Writes the attributes into the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter object.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even at the enum's default value, while BLUEPRINT-VALUE is
			// written only when set.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores and the XML uses hyphens;
			// IMPOSITION_TIME_DEFINITION_GROUP becomes IMPOSITION-TIME-DEFINITION-GROUP.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Reads the attributes of the given XML reader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute with the reader on that attribute; the hyphens are turned
			// back into underscores before parsing, the reverse of the write.
			if (xmlReader.LocalName == "DEST") {
				// A value that does not parse leaves Dest unchanged; TryParseEnum receives this
				// object and the property name.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ImpositionTimeDefinitionGroupSubtypesEnum converted, this, "Dest"))
					Dest = converted;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	} // class ImpositionTimeDefinitionGroupObjectRef
}
