/*
 * Models a typed reference to a DLT log sink element. The referenced object is stored through the
 * base reference's TargetAsReferrable, and a subtype tag in Dest decides whether Target exposes
 * it. Setting Target tags the reference as DLT_LOG_SINK, so reading Target back returns the stored
 * object cast to IDltLogSink, or null if it does not implement that interface. Generic property
 * access by name and XML attribute reading and writing both ask the base class first. They handle
 * Dest and BlueprintValue only when the base does not claim the name. A lazily built shared type
 * descriptor lists the realized interfaces and the two added properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///The Adaptive Platform allows a system designer or software developer to link an instance of this meta-class to control the DLT logger instance to make use of this communication channel.
	///</summary>
	public class DltLogSinkObjectRef : AutosarObjectRef, IDltLogSinkObjectRef
	{
		///<summary>
		///Default constructor.
		///</summary>
		public DltLogSinkObjectRef()
		{
		}

		///<summary>
		///Constructor that initializes the parent element.
		///</summary>
		///<param name="parent">The parent element.</param>
		public DltLogSinkObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		///<summary>
		///Gets or sets the subtype of the referenced element.
		///</summary>
		public DltLogSinkSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}

			set
			{
				this._dest = (DltLogSinkSubtypesEnum)value;
			}
		}

		private DltLogSinkSubtypesEnum _dest;

		///<summary>
		///Gets or sets the blueprint value.
		///</summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}

			set
			{
				this._blueprintValue = (string)value;
			}
		}

		private string _blueprintValue;

		///<summary>
		///Gets or sets the target element.
		///</summary>
		public IDltLogSink Target
		{
			get
			{
				// Target yields an object only while Dest is DLT_LOG_SINK; for any other Dest
				// value it returns null even when TargetAsReferrable is set.
				switch (this.Dest)
				{
					case DltLogSinkSubtypesEnum.DLT_LOG_SINK:
						return this.TargetAsReferrable as IDltLogSink;
				}
				return null;
			}

			set
			{
				// The object is stored before Dest is tagged; assigning null clears the stored
				// target but still sets Dest to DLT_LOG_SINK.
				this.TargetAsReferrable = (IAutosarReferrableObject)value;
				this.Dest = DltLogSinkSubtypesEnum.DLT_LOG_SINK;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped, so the visitor is never called for them.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit<DltLogSinkObjectRef>(this, role);
		}

		///<summary>
		///Returns the type descriptor of the associated interface.
		///</summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and cached in _typeDescriptor, so later
				// calls return that same instance.
				if (DltLogSinkObjectRef._typeDescriptor == null)
				{
					var typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.DltLogSinkObjectRef));
					typeDescriptor.XsdName = "DltLogSinkObjectRef";
					typeDescriptor.QualifiedName = "DltLogSinkObjectRef";
					typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkObjectRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// These two property descriptors are looked up by name in the helper
					// descriptors, which therefore must already define the keys "Dest" and
					// "BlueprintValue".
					typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					DltLogSinkObjectRef._typeDescriptor = typeDescriptor;
				}
				return DltLogSinkObjectRef._typeDescriptor;
			}
		}

		private static ITypeDescriptor _typeDescriptor;

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence: a name the base class recognizes never reaches the
			// switch below.
			var baseReturnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseReturnValue;
			}
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return this.Dest;
				case "BlueprintValue":
					found = true;
					return this.BlueprintValue;
				default:
					found = false;
					return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Dest":
					// Unlike BlueprintValue below, a null or wrongly typed value makes this cast
					// throw instead of storing anything.
					this.Dest = (DltLogSinkSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					// Any non-string value becomes null here, which later leaves out the
					// BLUEPRINT-VALUE attribute on write.
					this.BlueprintValue = value as string;
					return true;
				default:
					return false;
			}
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where XML uses hyphens, so DLT_LOG_SINK is written as
			// DLT-LOG-SINK. ReadAttributesFromXml reverses this mapping. DEST is always written,
			// even when Dest was never set.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// A null BlueprintValue produces no attribute at all, rather than an empty one.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// The reader is positioned on one attribute, whose LocalName selects the property;
			// names not listed here are ignored.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					DltLogSinkSubtypesEnum dest;
					// Hyphens are mapped back to underscores before parsing; if parsing fails,
					// Dest keeps its previous value.
					if (XmlFormatUtilities.TryParseEnum<DltLogSinkSubtypesEnum>(
							xmlReader.ReadContentAsString().Replace("-", "_"),
							out dest,
							this,
							"Dest"))
					{
						this.Dest = dest;
					}
					return;
				case "BLUEPRINT-VALUE":
					this.BlueprintValue = xmlReader.ReadContentAsString();
					return;
			}
		}
	}
}
