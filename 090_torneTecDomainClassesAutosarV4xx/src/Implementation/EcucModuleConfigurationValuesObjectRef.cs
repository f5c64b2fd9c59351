/*
 * Implements a typed reference to a module configuration values element. Alongside what the
 * AutosarObjectRef base holds, it stores a destination subtype tag and an optional blueprint
 * value. The Target setter stores the element through the base's TargetAsReferrable and stamps
 * Dest, and the getter returns it only while Dest still names that subtype. Generic property
 * access and XML attribute reading and writing let the base class act first, then handle Dest and
 * BlueprintValue by name. In XML, Dest is its enum member name, with underscores turned into
 * hyphens on write and turned back on read.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class  EcucModuleConfigurationValuesObjectRef : AutosarObjectRef, IEcucModuleConfigurationValuesObjectRef
	{
		/// <summary>
		/// Subtype tag of the target; Target returns a value only while this equals
		/// ECUC_MODULE_CONFIGURATION_VALUES, so setting any other member hides the stored target
		/// from Target.
		/// </summary>
		private EcucModuleConfigurationValuesSubtypesEnum _dest;
		/// <summary>
		/// Optional; while it is null, no BLUEPRINT-VALUE attribute is written.
		/// </summary>
		private string _blueprintValue;
		/// <summary>
		/// Built on first access to TypeDescriptor and then shared by every instance of this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#region Constructors

		public EcucModuleConfigurationValuesObjectRef() : base()
		{
		}

		public EcucModuleConfigurationValuesObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion
		#region IEcucModuleConfigurationValuesObjectRef Members

		public EcucModuleConfigurationValuesSubtypesEnum  Dest
		{
			set {_dest = value;}
			get {return _dest;}
		}

		public string  BlueprintValue
		{
			set {_blueprintValue = value;}
			get {return _blueprintValue;}
		}

		#endregion
		#region IRef Members

		public IEcucModuleConfigurationValues Target
		{
			set
			{
				TargetAsReferrable = value;
				// Stamping Dest here is what lets the getter return the value; assigning
				// TargetAsReferrable directly would leave Dest unchanged.
				Dest = EcucModuleConfigurationValuesSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES;
			}
			get
			{
				// The as-cast yields null when the stored referrable is not an
				// IEcucModuleConfigurationValues, even if Dest matches.
				return Dest == EcucModuleConfigurationValuesSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES ? TargetAsReferrable as IEcucModuleConfigurationValues : null;
			}
		}

		#endregion
		#region IAutosarObject Members


		/// <summary>
		/// This method implements the accept method for the visitor pattern
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is skipped, so the visitor never sees it.
			if (IsDeleted == true) return;
			visitor.Visit(this, role);
		}

		#endregion

		#region Meta-type

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Filled once; every later call returns the same descriptor instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucModuleConfigurationValuesObjectRef));
					_typeDescriptor.XsdName = "EcucModuleConfigurationValuesObjectRef";
					_typeDescriptor.QualifiedName = "EcucModuleConfigurationValuesObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucModuleConfigurationValuesObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					// Dest's descriptor comes from the interface helper, while BlueprintValue's
					// comes from the IRef helper.
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObjectBase Members

		public override object  GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets first claim on the name; only names it does not report as found
			// fall through to the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true) return value;

			// iterate through all properties of the object with its base objects 
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}

            // Unknown names report found = false with a null result, so callers can tell a missing
            // property from one whose value is null.
            found = false;
            return null;
        }
        
		#endregion

		#region IAutosarObjectBase Members

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true) return true;

			// iterate through all properties of the object with its base objects 
			if (propertyName == "Dest")
			{
				// A direct unboxing cast: a value that is not this enum type throws instead of
				// returning false.
				Dest = (EcucModuleConfigurationValuesSubtypesEnum) value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				// The as-cast turns a non-string value into null, which clears the blueprint value
				// but still reports success.
				BlueprintValue = value as string;
				return true;
			}

            return false;
        }
         
		#endregion
		#region IXmlFormat Members

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// For example, ECUC_MODULE_CONFIGURATION_VALUES is written as
			// ECUC-MODULE-CONFIGURATION-VALUES; DEST is written even when BlueprintValue is
			// absent.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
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

			// Acts on the attribute the reader is positioned on, so one call sets at most one of
			// the two properties.
			if (xmlReader.LocalName == "DEST")
			{
				EcucModuleConfigurationValuesSubtypesEnum enumValue;
				// Hyphens are turned back into underscores before parsing; if parsing fails, Dest
				// keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this as IAutosarObjectBase, "Dest") == true)
				{
					Dest = enumValue;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
        #endregion
	}
}
