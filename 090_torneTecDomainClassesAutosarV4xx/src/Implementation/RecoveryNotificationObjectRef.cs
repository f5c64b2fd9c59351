/*
 * Represents a reference to a recovery notification: a destination kind held in Dest, an optional
 * blueprint value, and a typed Target view over the inherited referrable target. Setting Target
 * also sets Dest, and reading Target yields an object only when Dest names the
 * recovery-notification kind. Both values travel as XML attributes: DEST is always written, with
 * enum underscores turned into hyphens and turned back on reading, while BLUEPRINT-VALUE is
 * written only when non-null. Name-based property access and the type descriptor follow the same
 * pattern as the element classes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class RecoveryNotificationObjectRef : AutosarObjectRef, IRecoveryNotificationObjectRef
	{
		/// <summary>
		/// Until set, holds the enum's default (zero) member.
		/// </summary>
		RecoveryNotificationSubtypesEnum _dest;
		string _blueprintValue;

		static ITypeDescriptor _typeDescriptor;

		public RecoveryNotificationObjectRef() : base() { }
		public RecoveryNotificationObjectRef(IAutosarObjectBase parent) : base(parent) { }
		public RecoveryNotificationSubtypesEnum Dest
		{
			get => _dest;
			set => _dest = value;
		}
		public string BlueprintValue
		{
			get => _blueprintValue;
			set => _blueprintValue = value;
		}
		public IRecoveryNotification Target
		{
			// Returns null when Dest names another kind, or when the stored target is not an
			// IRecoveryNotification.
			get
			{
				if (Dest == RecoveryNotificationSubtypesEnum.RECOVERY_NOTIFICATION)
					return TargetAsReferrable as IRecoveryNotification;
				else
					return null;
			}
			set
			{ 
				// Dest is set even when value is null.
				TargetAsReferrable = value;
				Dest = RecoveryNotificationSubtypesEnum.RECOVERY_NOTIFICATION;
			}
		}

		/// <summary>
		/// A reference is a leaf: no children are visited and CurrentLevel is left unchanged.
		/// </summary>
		override public void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
		}

		#region Type Description Implementations

		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access only and shared by all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RecoveryNotificationObjectRef));
					_typeDescriptor.XsdName = @"RecoveryNotificationObjectRef";
					_typeDescriptor.QualifiedName = @"RecoveryNotificationObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRecoveryNotificationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IRecoveryNotificationObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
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
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			switch (propertyName)
			{
				case @"Dest":
					found = true;
					return Dest;
				case @"BlueprintValue":
					found = true;
					return BlueprintValue;
				default:
					found = false;
					return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			switch (propertyName)
			{
				case @"Dest":
					// Unboxing cast: a null value throws NullReferenceException.
					Dest = (RecoveryNotificationSubtypesEnum)value;
					return true;
				case @"BlueprintValue":
					// A non-string value becomes null, and then no BLUEPRINT-VALUE attribute is
					// written.
					BlueprintValue = value as string;
					return true;
				default: return false;
			}
		}

		#endregion

        #region xml serialization

        /// <summary>
        /// Serializes the relevant attributes to xml.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
		override public void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // For example, RECOVERY_NOTIFICATION is written as "RECOVERY-NOTIFICATION".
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
        /// Deserializes the relevant attributes from xml.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
		override public void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles one attribute per call, identified by the reader's current attribute name;
            // names other than these two are left to the base class.
            if (xmlReader.LocalName == "DEST")
            {
                RecoveryNotificationSubtypesEnum refValue;
                // Reverses the write mapping, so "RECOVERY-NOTIFICATION" parses back to
                // RECOVERY_NOTIFICATION; if parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out refValue, this, "Dest"))
                    Dest = refValue;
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
