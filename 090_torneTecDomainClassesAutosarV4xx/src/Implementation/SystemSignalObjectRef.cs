/*
 * Represents a typed reference to a system signal: the base reference holds the target object, and
 * Dest records which kind of target it is. Target returns an object only when Dest says it is a
 * system signal, and assigning Target sets Dest to match. Dest and BlueprintValue are exposed
 * through the reflective property API. They are written and read as XML attributes, with enum
 * names mapped between underscores and hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SystemSignalObjectRef : AutosarObjectRef, ISystemSignalObjectRef
	{
		private SystemSignalSubtypesEnum _dest;
		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		public SystemSignalObjectRef()
		{
		}

		public SystemSignalObjectRef( IAutosarObjectBase parent)
			: base( parent)
		{
		}

		/// <summary>
		/// Holds the enum's zero value until it is set or read from XML.
		/// </summary>
		public SystemSignalSubtypesEnum Dest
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
		/// The getter returns null for any Dest other than SYSTEM_SIGNAL, and also when the stored
		/// target is not an ISystemSignal. The setter always sets Dest to SYSTEM_SIGNAL, even when
		/// value is null.
		/// </summary>
		public ISystemSignal Target
		{ 
			get 
			{
				switch (Dest)
				{
					case SystemSignalSubtypesEnum.SYSTEM_SIGNAL:
						return TargetAsReferrable as ISystemSignal;
					default:
						break;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				Dest = SystemSignalSubtypesEnum.SYSTEM_SIGNAL;
			}
		}

		/// <summary>
		/// A deleted reference is skipped; otherwise only this object is visited, with no child
		/// objects.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            if (IsDeleted)
            {
				return;
			}

			visitor.Visit(this, role);
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Create the TypeDescriptor
					_typeDescriptor = new TypeDescriptor(typeof(SystemSignalObjectRef));
					_typeDescriptor.XsdName = "SystemSignalObjectRef";
					_typeDescriptor.QualifiedName = "SystemSignalObjectRef";

					// -- inherited from AutosarObjectRef --
					// Base type
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					// Realized interfaces
					_typeDescriptor.LifeCycleStatus = "valid";

					// -- interface: ISystemSignalObjectRef --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ISystemSignalObjectRefHelper.TypeDescriptor);

					// -- inherited from IAutosarObjectRef --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor);

					// -- inherited from IRef --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor);

					// -- inherited from IAutosarObject --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);


					// DirectPropertyDescriptors
					// -- from interface ISystemSignalObjectRef --
					_typeDescriptor.PropertyDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

					// -- from interface IRef --
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties are tried first; found tells callers whether the name was recognized.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if(found)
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
			// The value is unboxed by a direct cast: a value that is not a
			// SystemSignalSubtypesEnum throws InvalidCastException, and null throws
			// NullReferenceException.
			if (propertyName == "Dest")
			{
				Dest = (SystemSignalSubtypesEnum) value;
				return true;
			}

			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}

			return false;
		}
		/// <summary>
		/// Takes some data and writes it as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to use</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// DEST is always written, with underscores turned into hyphens; for example,
			// SYSTEM_SIGNAL becomes SYSTEM-SIGNAL.
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is left out when null; an empty string is still written.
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
			// Dispatches on the name of the current attribute; unknown attributes are ignored
			// here.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					SystemSignalSubtypesEnum destVal;
					// Hyphens are turned back into underscores before parsing, which reverses the
					// writer. If parsing fails, Dest keeps its previous value; the helper is given
					// this object and the property name.
					if (XmlFormatUtilities.TryParseEnum<SystemSignalSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destVal, this, "Dest"))
						Dest = destVal;
					break;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					break;
			}
		}
	}
}
