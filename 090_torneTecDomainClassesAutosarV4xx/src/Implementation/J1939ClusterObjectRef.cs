/*
 * Models a reference to a J1939 cluster. It stores the subtype of the target in Dest, plus an
 * optional blueprint value, and exposes both through typed properties, name-based property access
 * and XML attributes. The typed Target only yields the referenced object while Dest is
 * J_1939_CLUSTER, and setting Target forces Dest to that value. XML writing and reading mirror
 * each other, with enum names carried as attribute text whose underscores are swapped for hyphens.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class J1939ClusterObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IJ1939ClusterObjectRef, IAutosarObjectRef
	{
		private J1939ClusterSubtypesEnum _dest;

		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		public J1939ClusterSubtypesEnum Dest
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

		/// <summary>
		/// The getter returns null whenever Dest holds any other subtype, even if a target is
		/// stored in the base. The setter writes the target first and then sets Dest, so a typed
		/// assignment always leaves the pair consistent.
		/// </summary>
		public IJ1939Cluster Target
		{
			get
			{
				if (Dest == J1939ClusterSubtypesEnum.J_1939_CLUSTER)
				{
					return base.TargetAsReferrable as IJ1939Cluster;
				}
				return null;
			}
			set
			{
				base.TargetAsReferrable = value;
				Dest = J1939ClusterSubtypesEnum.J_1939_CLUSTER;
			}
		}

		/// <summary>
		/// Built on first access and then cached in a static field shared by every instance. The
		/// two property descriptors are taken from the interface helpers rather than created here.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(J1939ClusterObjectRef));
					_typeDescriptor.XsdName = "J1939ClusterObjectRef";
					_typeDescriptor.QualifiedName = "J1939ClusterObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public J1939ClusterObjectRef()
		{
		}

		public J1939ClusterObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A reference has no children, so only this node is visited. Deleted references are
			// skipped entirely.
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties are looked up first, so a base property with the same name wins. For an
		/// unknown name, found is reset to false and null is returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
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
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// This unboxing cast throws if value is not a boxed J1939ClusterSubtypesEnum, for
				// example a string or an int.
				Dest = (J1939ClusterSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string turns into null, which clears the blueprint value
				// instead of failing.
				BlueprintValue = (value as string);
				return true;
			}
			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written. For example, J_1939_CLUSTER is written as "J-1939-CLUSTER".
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is omitted when null, so reading it back leaves the property at its
			// default.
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
			// Handles the attribute the reader is currently positioned on. Any other attribute
			// name is ignored here after the base has seen it.
			if (xmlReader.LocalName == "DEST")
			{
				// Hyphens are turned back into underscores before parsing, reversing the write
				// step. If parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out J1939ClusterSubtypesEnum result, this, "Dest"))
				{
					Dest = result;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
	}
}
