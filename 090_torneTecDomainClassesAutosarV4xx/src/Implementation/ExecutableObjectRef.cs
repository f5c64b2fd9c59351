/*
 * A reference whose DEST attribute names the subtype of its target and whose optional
 * BLUEPRINT-VALUE attribute carries free text; the resolved object itself comes from the base
 * class's TargetAsReferrable. Target returns that object only while Dest is EXECUTABLE, and
 * setting Target sets both the object and Dest.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ExecutableObjectRef : AutosarObjectRef, IRef, IExecutableObjectRef
	{
		private ExecutableSubtypesEnum _dest;
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		public ExecutableObjectRef()
		{
		}

		public ExecutableObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ExecutableSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		public string BlueprintValue
		{
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}

		/// <summary>
		/// Returns null when Dest holds any other subtype, or when the resolved object is not an
		/// IExecutable.
		/// </summary>
		public IExecutable Target
		{
			get
			{
				if (Dest == ExecutableSubtypesEnum.EXECUTABLE)
				{
					return TargetAsReferrable as IExecutable;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = (IAutosarReferrableObject)value;
				// Set after the target is stored, so a following get of Target returns the value
				// just set.
				Dest = ExecutableSubtypesEnum.EXECUTABLE;
			}
		}

		/// <summary>
		/// A reference has no children, so only itself is visited and the visitor's level is not
		/// changed.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ExecutableObjectRef));
					_typeDescriptor.XsdName = "ExecutableObjectRef";
					_typeDescriptor.QualifiedName = "ExecutableObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IExecutableObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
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
				// This is a direct unboxing cast, unlike the "as" used for strings, so value must
				// be a boxed ExecutableSubtypesEnum; null or any other type throws instead of
				// clearing.
				Dest = (ExecutableSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Written as the enum member's name and always emitted, even when Dest was never set
			// and still holds the enum's default.
			xmlWriter.WriteString(Dest.ToString());
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles the one attribute the reader is positioned on, matched by its local name; any
		/// other attribute is left to the base class.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				ExecutableSubtypesEnum dest;
				// If the text does not parse, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out dest, this, "Dest"))
				{
					Dest = dest;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
	}
}
