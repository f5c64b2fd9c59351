/*
 * Represents a reference to a time-sync server configuration, made of a destination kind in Dest,
 * an optional blueprint value, and a target resolved through the base class's TargetAsReferrable.
 * Target returns the referenced object only when Dest names the server-configuration kind, and
 * setting Target sets both the referrable and Dest. Dest and BlueprintValue are carried as the
 * DEST and BLUEPRINT-VALUE XML attributes, with underscores in enum names written as hyphens and
 * turned back on reading.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class TimeSyncServerConfigurationObjectRef : AutosarObjectRef, torneTec.DomainClasses.Autosar.V4xx.ITimeSyncServerConfigurationObjectRef
	{
		#region Fields
		private torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum _dest;
		/// <summary>
		/// Null means no BLUEPRINT-VALUE attribute is written.
		/// </summary>
		private System.String _blueprintValue;
		#endregion

		#region Constructors
		public TimeSyncServerConfigurationObjectRef()
			: base()
		{
		}
	
		public TimeSyncServerConfigurationObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}	
		#endregion
		
		#region Properties
		public torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum Dest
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

		public System.String BlueprintValue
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

		public torneTec.DomainClasses.Autosar.V4xx.ITimeSyncServerConfiguration Target
		{
			get
			{
				// Gives null when Dest is any other kind. It also gives null when the resolved
				// referrable does not implement ITimeSyncServerConfiguration, because of the
				// as-cast.
				if (Dest == torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum.TIME_SYNC_SERVER_CONFIGURATION)
					return TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.ITimeSyncServerConfiguration;
				return null;
			}
			
			set
			{
				// Dest is set even when the assigned target is null, so clearing the target does
				// not clear the kind.
				TargetAsReferrable = value;
				Dest = torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum.TIME_SYNC_SERVER_CONFIGURATION;
			}
		}

		#endregion
		
		#region Methods
		/// <summary>
		/// The reference has no child objects, so only the visitor's Visit call for this object
		/// runs.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
		}
		#endregion

		#region ITypeProvider Members
		private static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Created once on first access and cached. BlueprintValue's descriptor comes from
				// the general reference helper, while Dest's comes from this type's own helper.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimeSyncServerConfigurationObjectRef));
					_typeDescriptor.XsdName = "TimeSyncServerConfigurationObjectRef";
					_typeDescriptor.QualifiedName = "TimeSyncServerConfigurationObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

		#region IPropertyProvider Members
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			Object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Dest")
			{
				found = true;
				// Dest has no Has flag, so the lookup always finds a value. Before any assignment
				// that value is the enum's default.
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

		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// The unboxing cast needs a boxed TimeSyncServerConfigurationSubtypesEnum. A null
				// value throws NullReferenceException, and a boxed value of another type throws
				// InvalidCastException.
				Dest = (TimeSyncServerConfigurationSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as String;
				return true;
			}
			return false;
		}
		#endregion
		
		#region IXmlFormat Members implementation
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is written on every call, even if Dest was never assigned. In that case the
			// enum's default member is written.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
			xmlWriter.WriteEndAttribute();

			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles the single attribute the reader is positioned on, after the base class has had
		/// its turn. Attributes with other names are ignored here.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "DEST")
			{
                torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum localDest;
				// Hyphens become underscores to match the enum member names. A failed parse leaves
				// Dest unchanged.
				if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.TimeSyncServerConfigurationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out localDest, this, "Dest"))
				{
					Dest = localDest;
				}
				return;
			}
			
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// Taken as-is, with no validation.
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			
		}
		#endregion
	}
}
