/*
 * Holds a typed reference whose kind is kept in the Dest enum and whose target is resolved by the
 * base reference class, together with an optional blueprint value string. Callers reach the two
 * stored fields in three ways: through plain properties, through name-keyed GetPropertyValue and
 * SetPropertyValue that give the base class the first chance, and through the XML attributes DEST
 * and BLUEPRINT-VALUE. The static type descriptor is built on first use, and GetTypeDescriptor
 * returns that same object for every instance. Target ties the fields together: setting it also
 * sets Dest, and reading it yields the target only when Dest has the matching kind.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Runtime.CompilerServices;
	
	using torneTec.DomainClasses;
	
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	using System.Xml;

	public class RootSwComponentPrototypeObjectRef : AutosarObjectRef, IRootSwComponentPrototypeObjectRef
	{		
//********************************************************************************
// Field: Dest
//********************************************************************************
					private RootSwComponentPrototypeSubtypesEnum _dest;
			
//********************************************************************************
// Field: BlueprintValue
//********************************************************************************
					private string _blueprintValue;
			
//********************************************************************************
// Field: _typeDescriptor
//********************************************************************************
		private static ITypeDescriptor _typeDescriptor;
	
  
//********************************************************************************
// Constructor: RootSwComponentPrototypeObjectRef
//********************************************************************************
		public RootSwComponentPrototypeObjectRef()
		{
		}
	
	
//********************************************************************************
// Constructor: RootSwComponentPrototypeObjectRef
//********************************************************************************
		public RootSwComponentPrototypeObjectRef(IAutosarObjectBase parent)
		: base(parent)
		{
		}

//********************************************************************************
// Property: Dest
//********************************************************************************
			public RootSwComponentPrototypeSubtypesEnum Dest
			{
				get
				{
					return _dest;
				}
				set
				{
					_dest = value;
				}
			}
		
//********************************************************************************
// Property: BlueprintValue
//********************************************************************************
			public string BlueprintValue
			{
				get
				{
					return _blueprintValue;
				}
				set
				{
					_blueprintValue = value;
				}
			}
		
#region Derived getters and setter

		public IRootSwComponentPrototype Target
		{
			get
		  	{
				// Target is exposed for this one kind only. Any other Dest value yields null even
				// when a referrable target is stored, and a stored target of another type also
				// yields null through the as cast.
				if (Dest == RootSwComponentPrototypeSubtypesEnum.ROOT_SW_COMPONENT_PROTOTYPE)
				{
					return TargetAsReferrable as IRootSwComponentPrototype;
				}
		  		return null;
		  	}
		  	set
		  	{
		  		// Dest is set after the target, and also when value is null, so a read of Target
		  		// after any assignment passes the kind check above.
		  		TargetAsReferrable = value;
				Dest = RootSwComponentPrototypeSubtypesEnum.ROOT_SW_COMPONENT_PROTOTYPE;
		  	}
		}		
		
#endregion
		
//********************************************************************************
// AcceptVisitor method
//********************************************************************************
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{

			// Deleted references are skipped. The reference has no child objects, so the visitor's
			// level is not changed here.
			if (IsDeleted) return;
			
			visitor.Visit(this, role);

		}
		
//********************************************************************************
// Property: TypeDescriptor
//********************************************************************************
		public static ITypeDescriptor TypeDescriptor
		{
						get
			{
				// The descriptor is built lazily, once, and cached in the static field, so every
				// instance shares one descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RootSwComponentPrototypeObjectRef));
					_typeDescriptor.XsdName = "RootSwComponentPrototypeObjectRef";
					_typeDescriptor.QualifiedName = "RootSwComponentPrototypeObjectRef";
					// The descriptor links to the base reference's descriptor for inherited
					// properties. Only Dest and BlueprintValue are added below, looked up by name
					// in the interface helper descriptors, so those names must match the helper's
					// entries.
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
//add property descriptor
					_typeDescriptor.PropertyDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
//add property descriptor
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					_typeDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	
//********************************************************************************
// Type specific XML-serializer methods
//********************************************************************************

//********************************************************************************
// GetTypeDescriptor method
//********************************************************************************
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
//********************************************************************************
// GetPropertyValue method
//********************************************************************************
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result; 	
			
			// The base class is asked first, so a base property with the same name wins. found
			// tells the caller whether any level knew the name, because a null result could also
			// be a BlueprintValue that was never set.
			result = base.GetPropertyValue(propertyName, ref found); 
			if (found) 
				return result;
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
			found = false; 
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true; 

			if (propertyName == "Dest") 
			{
				// Unboxing to the enum throws InvalidCastException for a value of another type and
				// NullReferenceException for null.
				Dest = (RootSwComponentPrototypeSubtypesEnum) value;
				return true;
			}
			if (propertyName == "BlueprintValue") 
			{
				// A value that is not a string becomes null through the as cast instead of
				// throwing.
				BlueprintValue = value as System.String;
				return true;
			}
			return false;
		}

	
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum member names use underscores and the XML uses hyphens, so
			// ROOT_SW_COMPONENT_PROTOTYPE is written as ROOT-SW-COMPONENT-PROTOTYPE. DEST is
			// written even when Dest was never assigned, while BLUEPRINT-VALUE is left out as long
			// as it is null.
			xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
			xmlWriter.WriteEndAttribute();

		if (BlueprintValue != null)
		{
			xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
			xmlWriter.WriteString(BlueprintValue);
			xmlWriter.WriteEndAttribute();
		}
		
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// The reader is expected to sit on a single attribute, which is identified by its
			// local name. Each branch returns after consuming that attribute's content.
			if (xmlReader.LocalName == "DEST")
			{
				RootSwComponentPrototypeSubtypesEnum an_Enum;

				// This reverses the write mapping, turning ROOT-SW-COMPONENT-PROTOTYPE back into
				// ROOT_SW_COMPONENT_PROTOTYPE. Dest keeps its previous value when TryParseEnum
				// returns false.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out an_Enum, this, "Dest"))
				{
					Dest = an_Enum;
				}
				return;
			}

			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		
		}
	}
}
