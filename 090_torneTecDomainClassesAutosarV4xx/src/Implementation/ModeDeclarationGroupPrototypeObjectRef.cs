using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class representing AUTOSAR M2-Element 'ModeDeclarationGroupPrototypeObjectRef'.
	/// </summary>
	public class ModeDeclarationGroupPrototypeObjectRef : AutosarObjectRef, IModeDeclarationGroupPrototypeObjectRef
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclarationGroupPrototypeObjectRef"/> class.
		/// </summary>
		public ModeDeclarationGroupPrototypeObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclarationGroupPrototypeObjectRef"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ModeDeclarationGroupPrototypeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Properties


		/// <summary>
		/// Gets or sets the attribute DEST.
		/// </summary>
		private ModeDeclarationGroupPrototypeSubtypesEnum _dest;

		/// <summary>
		/// Gets or sets the attribute DEST.
		/// </summary>
		public ModeDeclarationGroupPrototypeSubtypesEnum Dest
		{
			// Dest is stored as set; nothing here checks it against the target object.
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}


		/// <summary>
		/// Gets or sets the attribute BLUEPRINT-VALUE.
		/// </summary>
		private string _blueprintValue;

		/// <summary>
		/// Gets or sets the attribute BLUEPRINT-VALUE.
		/// </summary>
		public string BlueprintValue
		{
			// Null means no BLUEPRINT-VALUE attribute is written; an empty string is still written
			// as an empty attribute.
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}


		/// <summary>
		/// Gets/sets the referenced object.
		/// </summary>
		public IModeDeclarationGroupPrototype Target
		{
			get
			{
				// The target is exposed only while Dest names this subtype; with any other Dest
				// value the getter returns null even if a referrable is stored.
				if (Dest == ModeDeclarationGroupPrototypeSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE)
				{
					return TargetAsReferrable as IModeDeclarationGroupPrototype;
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Setting the target also forces Dest, so a later read through Target sees the
				// object again.
				TargetAsReferrable = value;
				Dest = ModeDeclarationGroupPrototypeSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE;
			}
		}

		#endregion

		#region Visitor Pattern

		/// <summary>
		/// Accepts visitors as defined by visitor pattern.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A reference has no children, so the visitor depth is not changed here.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion

		#region Meta Model 

		private static ITypeDescriptor _typeDescriptor;
		#region M2 TypeDescriptor


		/// <summary>
		/// Gets the AUTOSAR M2 type descriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once per process and shared; not guarded against two threads building it
				// at the same moment.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationGroupPrototypeObjectRef));
					_typeDescriptor.XsdName = "ModeDeclarationGroupPrototypeObjectRef";
					_typeDescriptor.QualifiedName = "ModeDeclarationGroupPrototypeObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					#region Simple Properties

					// Dest comes from this reference's own helper, BlueprintValue from the general
					// reference helper.
					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					    				
					#endregion
    
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor associated with the AUTOSAR element.
		/// </summary>
		/// <returns>
		/// A type descriptor object.
		/// </returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Provides for a reflection-like late binding get property operation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">OUT: Flag indicating whether or not the property was found.</param>
		/// <returns>
		/// The property value if property was found. Otherwise 'null'.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check base properties first
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			#region M2 GetPropertyValue


			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}

			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}

			#endregion
			found = false;
			return null;
		}

		/// <summary>
		/// Provides for a reflection-like late binding set property operation.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property value.</param>
		/// <returns>
		/// True if property is settable and successfully set; otherwise False.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// let base classes try to handle it
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			#region M2 SetPropertyValue


			if (propertyName == "Dest")
			{
				// The cast throws if value is not this enum type or a boxed value of it.
				Dest = (ModeDeclarationGroupPrototypeSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// Anything that is not a string becomes null, which clears the attribute on
				// output.
				BlueprintValue = value as string;
				return true;
			}
			#endregion
			return false;
		}
		#endregion

		#region Serializer


		/// <summary>
		/// Writes all attributes of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			#region M2 WriteAsXml


			// DEST is always written, even when Dest still holds its default.
			xmlWriter.WriteStartAttribute("DEST"); 
			// Enum names use underscores while the file format uses hyphens, so
			// MODE_DECLARATION_GROUP_PROTOTYPE is written as MODE-DECLARATION-GROUP-PROTOTYPE.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-")); 
			xmlWriter.WriteEndAttribute(); 

			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue); 
				xmlWriter.WriteEndAttribute(); 
			}
			#endregion
		}


		/// <summary>
		/// Reads all attributes of the current object from XML.
		/// </summary>
		/// <param name="xmlReader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			#region M2 ReadFromXml


			// Called once per attribute; the reader is positioned on that attribute, so its local
			// name selects the branch.
			if (xmlReader.LocalName == "DEST")
			{
				ModeDeclarationGroupPrototypeSubtypesEnum value;

				// Hyphens are turned back to underscores to reverse the writing step; a value that
				// does not parse leaves Dest unchanged and is passed, with this object and the
				// property name, to the parse helper.
				if (XmlFormatUtilities.TryParseEnum<ModeDeclarationGroupPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
				// Returns so a handled attribute is not tested against the remaining names.
				return;
			}



			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{

				BlueprintValue = xmlReader.ReadContentAsString(); 
				return;
			}
			#endregion
		}
		#endregion

		#endregion

	}
}
