using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Typed reference to an activation reason; Dest records the target kind and is always written
	/// as the DEST attribute.
	/// </summary>
	public class ExecutableEntityActivationReasonObjectRef : AutosarObjectRef, IRef, IExecutableEntityActivationReasonObjectRef, IAutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
	{
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityActivationReasonObjectRef()
		{
		}
		/// <summary>
		/// (Use torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.TypeDescriptor to get the meta-data.)
		/// </summary>
		public ExecutableEntityActivationReasonObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		#region Value properties

		private ExecutableEntityActivationReasonSubtypesEnum _dest;
		/// <summary>
		/// Corresponds to the destination role of the reference property Target with reference semantics "atpSplitable". It contains the dynamic type of the target of the reference property. In case of non splitable references it contains the root type of the target. List of always valid types: ExecutableEntityActivationReason Note: From AUTOSAR 4.3.0 this attribute is optional.
		/// </summary>
		public ExecutableEntityActivationReasonSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value;}
		}

		private string _blueprintValue;
		/// <summary>
		/// Corresponds to the role "blueprintValue" of the reference property Target with reference semantics "atpSplitable".
		/// </summary>
		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value;}
		}
		/// <summary>
		/// This property is type specific accessor (with casting) to the base class property TargetAsIAutosarObject or TargetAsIReferrable.
		/// </summary>
		public IExecutableEntityActivationReason Target
		{
			get
			{ 
				// The getter returns null unless Dest is the activation-reason member, even when a
				// referrable target is set.
				switch (Dest)
				{
				case ExecutableEntityActivationReasonSubtypesEnum.EXECUTABLE_ENTITY_ACTIVATION_REASON:
					return TargetAsReferrable as IExecutableEntityActivationReason;
				default:
					return null;
				}
			}
			set
			{
				// Dest is set even when value is null, so a cleared target still serializes a DEST
				// attribute.
				TargetAsReferrable = value;
				Dest = ExecutableEntityActivationReasonSubtypesEnum.EXECUTABLE_ENTITY_ACTIVATION_REASON;
			}
		}
		#endregion

		#region AcceptVisitor
		/// <summary>
		/// Double Dispatch
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Meta-data object containig information about properties (incl. their value ranges), aggregations, etc.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ExecutableEntityActivationReasonObjectRef));
					// Add some information to the descriptor.
					_typeDescriptor.XsdName = "ExecutableEntityActivationReasonObjectRef";
					_typeDescriptor.QualifiedName = "ExecutableEntityActivationReasonObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Add realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityActivationReasonObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Add properties.
					_typeDescriptor.PropertyDescriptors.Add(IExecutableEntityActivationReasonObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Meta-data object containig information about properties (incl. their value ranges), aggregations, etc.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ExecutableEntityActivationReasonObjectRef.TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue / SetPropertyValue

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			if (propertyName == "Dest") { found = true; return Dest; }
			if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			// A direct cast, so a null or wrongly typed value throws instead of clearing the
			// property.
			if (propertyName == "Dest") { Dest = (ExecutableEntityActivationReasonSubtypesEnum)value; return true; }
			if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
			return false;
		}
		#endregion

		#region Serialization

		/// <inheritdoc />
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and the XML uses hyphens; for example
			// EXECUTABLE_ENTITY_ACTIVATION_REASON is written as
			// EXECUTABLE-ENTITY-ACTIVATION-REASON.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		#endregion

		#region Deserialization

		/// <inheritdoc />
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader); // Base call for inherited properties.
			if (xmlReader.LocalName == "DEST")
			{
				ExecutableEntityActivationReasonSubtypesEnum val;
				// This reverses the hyphen mapping before parsing; an unparsable value keeps the
				// current Dest and is reported through TryParseEnum.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest")) Dest = val;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion
	}
}
