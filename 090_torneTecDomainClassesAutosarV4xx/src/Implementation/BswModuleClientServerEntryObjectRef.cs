using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents a reference to a BswModuleClientServerEntry.
	/// </summary>
	public class BswModuleClientServerEntryObjectRef : AutosarObjectRef, IBswModuleClientServerEntryObjectRef
	{
		/// <summary>
		/// Defaults to the first enum member until set or read from XML; Target returns an object
		/// only when this equals BSW_MODULE_CLIENT_SERVER_ENTRY.
		/// </summary>
		private BswModuleClientServerEntrySubtypesEnum _dest;
		private String _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of class BswModuleClientServerEntryObjectRef.
		/// </summary>
		public BswModuleClientServerEntryObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of class BswModuleClientServerEntryObjectRef.
		/// </summary>
		/// <param name="parent">The parent of the created instance.</param>
		public BswModuleClientServerEntryObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the Dest attribute of the BswModuleClientServerEntryObjectRef object.
		/// </summary>
		public BswModuleClientServerEntrySubtypesEnum Dest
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


		/// <summary>
		/// Gets or sets the BlueprintValue attribute of the BswModuleClientServerEntryObjectRef object.
		/// </summary>
		public String BlueprintValue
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
		/// Gets or sets the Target-attribute of the AutosarObjectRef class as the desired type.
		/// </summary>
		public IBswModuleClientServerEntry Target
		{
			get
			{
				// A reference whose destination type differs yields null even if a referrable
				// target is set.
				if (Dest == BswModuleClientServerEntrySubtypesEnum.BSW_MODULE_CLIENT_SERVER_ENTRY)
				{
					return TargetAsReferrable as IBswModuleClientServerEntry;
				}
				return null;;
			}
			set
			{
				// Setting a target always forces the destination type to match, including when the
				// value is null.
				TargetAsReferrable = value;
				Dest = BswModuleClientServerEntrySubtypesEnum.BSW_MODULE_CLIENT_SERVER_ENTRY;
			}
    	}

		/// <summary>
		/// Passes the visitor on to the <paramref name="visitor"/> itself. If the visitor decides
		/// to visit the object, the related sub methods of the visitor are called.
		/// </summary>
		/// <param name="visitor">The visitor visiting the object.</param>
		/// <param name="role">The role of the current object (optional).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			// A reference has no children, so the depth counter is not changed here.
			visitor.Visit(this, role);
		}

		/// <summary>
		/// Gets the domain meta object which contains information about the current <see cref="IAutosarObject"/>.
		/// </summary>
		/// <value>A descriptor with meta information about the current <see cref="IAutosarObject"/>.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached statically, like the entry type descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(BswModuleClientServerEntryObjectRef));
					_typeDescriptor.XsdName = "BswModuleClientServerEntryObjectRef";
					_typeDescriptor.QualifiedName = "BswModuleClientServerEntryObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleClientServerEntryObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IBswModuleClientServerEntryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the domain meta object which contains information about the current <see cref="IAutosarObject"/>.
		/// </summary>
		/// <returns>A descriptor with meta information about the current <see cref="IAutosarObject"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return BswModuleClientServerEntryObjectRef.TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property given by its name. The method is used to handle all aggregated and
		/// referenced properties.
		/// </summary>
		/// <param name="propertyName">The name of the property that is to be set.</param>
		/// <param name="found">Is true if the requested property could be found.</param>
		/// <returns>The current value of the property.</returns>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// Base properties take precedence over Dest and BlueprintValue with the same name.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName ==  "Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName ==  "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property given by its name. The method can be used to
		/// set the value of for all properties which are not aggregated by
		/// a collection property.
		/// To modify the content of an object collection use the Add/Remove methods
		/// of the underlying collection.
		/// </summary>
		/// <param name="propertyName">Name of the property that is to be set.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>True if the property could be set, false otherwise.</returns>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName ==  "Dest")
			{
				// Unlike the string properties, this is a direct cast: a null or differently typed
				// value throws instead of being stored as null.
				Dest = (BswModuleClientServerEntrySubtypesEnum)value;
				return true;
			}
			if (propertyName ==  "BlueprintValue")
			{
				BlueprintValue = value as String;
				return true;
			}

			return false;
		}
	
		/// <summary>
		///  Serializes the attributes of the current object but not its elements.
		/// </summary>
		/// <param name="xmlWriter">The instance of <see cref="XmlWriter"/> used to write the data.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even when never set; enum underscores become hyphens, for
			// example BSW_MODULE_CLIENT_SERVER_ENTRY is written as BSW-MODULE-CLIENT-SERVER-ENTRY.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
	    }

		/// <summary>
		/// Deserializes the attributes of the current object but not its elements.
		/// </summary>
		/// <param name="xmlReader">The instance of <see cref="XmlReader"/> used to read the data.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute with the reader positioned on it; only the local name is
			// compared, so the namespace is not checked.
			if (xmlReader.LocalName == "DEST")
			{
				BswModuleClientServerEntrySubtypesEnum parsedEnum;
				// Hyphens are turned back into underscores to reverse the writer's mapping; on a
				// failed parse Dest keeps its previous value and the helper receives this object
				// and the property name.
				if (XmlFormatUtilities.TryParseEnum(@xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "Dest"))
				{
					Dest = parsedEnum;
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
