/*
 * Holds a typed reference to a DDS topic access rule: Dest records which subtype the target is,
 * BlueprintValue is an optional text, and the reference path itself lives in the AutosarObjectRef
 * base. Target reads and writes the base's TargetAsReferrable, but it only yields a value while
 * Dest names the access-rule subtype. Generic callers reach both properties by name through
 * GetPropertyValue and SetPropertyValue, which ask the base class first, and through the lazily
 * built static TypeDescriptor. XML round-trips both properties as attributes, with DEST written
 * with hyphens where the enum name has underscores.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
	/// Describes the reference of an <see cref="IDdsTopicAccessRule" />.
    /// </summary>
    [Serializable()]
	public class DdsTopicAccessRuleObjectRef : AutosarObjectRef, IDdsTopicAccessRuleObjectRef
	{
		/// <summary>
		/// Subtype tag of the target. It is written as the DEST attribute on every write, so the
		/// enum's default value is emitted even when Dest was never assigned.
		/// </summary>
		private DdsTopicAccessRuleSubtypesEnum _dest;
		/// <summary>
		/// Optional text that is written as BLUEPRINT-VALUE only when not null. On read it stays
		/// null unless that attribute appears.
		/// </summary>
		private string _blueprintValue;
		
		private static ITypeDescriptor _typeDescriptor;

		#region Public members

		#region Constructors

		/// <inheritdoc />
		public DdsTopicAccessRuleObjectRef()
		{
		}

		/// <param name="parent">The parent for this AUTOSAR object.</param>
		/// <inheritdoc />
		public DdsTopicAccessRuleObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region properties

		/// <inheritdoc />
		public DdsTopicAccessRuleSubtypesEnum Dest
		{
			get { return this._dest; }

			set
			{
                this._dest = value;
			}
		}

		/// <inheritdoc />
		public string BlueprintValue
		{
			get { return this._blueprintValue; }

			set
			{
                this._blueprintValue = value;
			}
		}

		/// <summary>
		/// Convenience property with the same functionality as <see cref="ObjectRef.TargetAsReferrable" />. 
		/// The type of the target object reference depends on the identifier of type identifier property <see cref="DdsTopicAccessRuleObjectRef.Dest" />.
		/// </summary>
		public IDdsTopicAccessRule Target
		{
			get
			{
				// Gate on Dest: a target recorded under another subtype is reported as null
				// instead of being cast. The as cast also yields null if the stored referrable is
				// not an IDdsTopicAccessRule.
				if (this.Dest == DdsTopicAccessRuleSubtypesEnum.DDS_TOPIC_ACCESS_RULE)
				{
					return TargetAsReferrable as IDdsTopicAccessRule;
				}
				return null;
			}

			set
			{
				// Assigning a target also stamps Dest, so the getter above returns what was set.
				// Assigning null still sets Dest to the access-rule subtype.
				this.TargetAsReferrable = value;
				this.Dest = DdsTopicAccessRuleSubtypesEnum.DDS_TOPIC_ACCESS_RULE;
			}
		}

		#endregion


		#region AcceptVisitor method

		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);
		}

		#endregion

		#region TypeDescriptor property

		/// <summary>
		/// Gets the type descriptor for this element. It provides the official name and type of this element as well as information upon its properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in the static field, so later calls and
				// GetTypeDescriptor share the same instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsTopicAccessRuleObjectRef));

					// Assign properties.
					_typeDescriptor.XsdName = "DdsTopicAccessRuleObjectRef";
					_typeDescriptor.QualifiedName = "DdsTopicAccessRuleObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add interface descriptors implemented by this object (if any).
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add descriptors for property Dest.
					_typeDescriptor.PropertyDescriptors.Add(IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

					// Add descriptors for property BlueprintValue.
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region GetPropertyValue/SetPropertyValue methods

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are looked up first, so a name the base resolves never reaches the
			// switch below. Unknown names leave found set to false.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;

				case "BlueprintValue":
					found = true;
					return BlueprintValue;

				default:
					found = false;
					break;
			}

			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// This is an unboxing cast. A value that is not a boxed
					// DdsTopicAccessRuleSubtypesEnum throws InvalidCastException, and null throws
					// NullReferenceException.
					Dest = (DdsTopicAccessRuleSubtypesEnum) value;
					return true;

				case "BlueprintValue":
					// The as cast turns a non-string value into null, which clears the property
					// rather than failing.
					BlueprintValue = value as string;
					return true;

				default:
					return false;
			}
		}

		#endregion

		#region XmlFormat methods

		/// <inheritdoc />
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores but the attribute text uses hyphens, e.g.
            // DDS_TOPIC_ACCESS_RULE is written as DDS-TOPIC-ACCESS-RULE. ReadAttributesFromXml
            // reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
		}

		/// <inheritdoc />
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

			// Handles only the one attribute the reader is positioned on; attribute names other
			// than DEST and BLUEPRINT-VALUE are left untouched here.
			if (xmlReader.LocalName == "DEST")
			{
				DdsTopicAccessRuleSubtypesEnum p;
				// Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
				// Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out p, this, "Dest"))
				{
					Dest = p;
				}
				return;
			}

			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}

		}

		#endregion

		#endregion
	}
}
