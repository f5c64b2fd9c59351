/*
 * Holds a typed reference to an implementation data type. It pairs the inherited referrable target
 * with a Dest kind and an optional blueprint value. The Target property only exposes the inherited
 * target while Dest has the matching kind. The property-name accessors, the lazily built type
 * descriptor and the XML attribute reader and writer expose Dest and BlueprintValue generically.
 * Each generic accessor asks the base class first and falls back to these two fields only when the
 * base does not know the name.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ImplementationDataTypeObjectRef: AutosarObjectRef, IImplementationDataTypeObjectRef
	{
		private ImplementationDataTypeSubtypesEnum _dest;
		private String _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		public ImplementationDataTypeObjectRef() : base() { }
		public ImplementationDataTypeObjectRef(IAutosarObjectBase parent) : base(parent) { }
		public ImplementationDataTypeSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}
		public String BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// The getter returns the inherited target only while Dest is IMPLEMENTATION_DATA_TYPE; for
		/// any other Dest value it gives null even if a target is stored. The setter stores the
		/// value and forces Dest to that kind, also when the value is null.
		/// </summary>
		public IImplementationDataType Target
		{
			get
			{
				switch (this.Dest)
				{
				case ImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE:
					return base.TargetAsReferrable as IImplementationDataType;
				default:
					return null;
				}
			}
			set
			{
				base.TargetAsReferrable = value;
				this.Dest = ImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
			}
		}

		/// <summary>
		/// Deleted references are skipped entirely; this object has no children, so only itself is
		/// visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Built on first access and cached in the static field, so later calls return the same
		/// instance. Property descriptors are taken from the interface helpers, so they are the
		/// same descriptor objects those helpers expose.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ImplementationDataTypeObjectRef));
					_typeDescriptor.XsdName = "ImplementationDataTypeObjectRef";
					_typeDescriptor.QualifiedName = "ImplementationDataTypeObjectRef";
					_typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ImplementationDataTypeObjectRef.TypeDescriptor;
		}

		/// <summary>
		/// Base-class property names take precedence over Dest and BlueprintValue. An unknown name
		/// sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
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

		public override Boolean SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Dest")
			{
				// The unboxing cast needs a boxed ImplementationDataTypeSubtypesEnum; null or any
				// other type throws here instead of returning false.
				Dest = (ImplementationDataTypeSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as String;
				return true;
			}
			return false;
		}

		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, using the enum name with underscores turned into hyphens,
			// e.g. IMPLEMENTATION_DATA_TYPE becomes IMPLEMENTATION-DATA-TYPE. BLUEPRINT-VALUE is
			// skipped only when it is null, so an empty string is still written.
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
		/// Handles only the attribute the reader is currently on, after the base class has seen it.
		/// Hyphens are turned back into underscores before parsing. When TryParseEnum fails, Dest
		/// keeps its previous value.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				ImplementationDataTypeSubtypesEnum dest;
				if (XmlFormatUtilities.TryParseEnum<ImplementationDataTypeSubtypesEnum>(
					xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
					this.Dest = dest;
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}
	}
}
