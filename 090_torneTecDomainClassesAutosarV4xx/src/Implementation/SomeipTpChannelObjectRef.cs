/*
 * Holds a typed reference to a SOME/IP TP channel: a destination subtype stored as an enum, an
 * optional blueprint value, and a target that is read back only when the destination is the
 * channel subtype. The type descriptor is built once and lists Dest and BlueprintValue, so generic
 * code can reach them by name through GetPropertyValue and SetPropertyValue, which ask the base
 * class first. XML output writes DEST every time and BLUEPRINT-VALUE only when it is set, and
 * input reads whichever of the two attributes the reader is on.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of ISomeipTpChannelObjectRef.
	/// </summary>
	public class SomeipTpChannelObjectRef : AutosarObjectRef, ISomeipTpChannelObjectRef
	{
		#region Member data

		/// <summary>
		/// Destination subtype; it is written as the DEST attribute and decides whether Target
		/// yields anything.
		/// </summary>
		private SomeipTpChannelSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion

		#region Construction and destruction

		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SomeipTpChannelObjectRef() : base()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent of the new element.</param>
		public SomeipTpChannelObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region Properties

		///<inheritdoc/>
		public SomeipTpChannelSubtypesEnum Dest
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

		///<inheritdoc/>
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

		/// <inheritdoc/>
		public ISomeipTpChannel Target
		{
			get
			{
				// Returns null when Dest is any other subtype, and also when the stored target
				// does not implement ISomeipTpChannel, because of the as cast.
				return (Dest == SomeipTpChannelSubtypesEnum.SOMEIP_TP_CHANNEL) ? TargetAsReferrable as ISomeipTpChannel : null;
			}
			set
			{
				// Setting a target also forces Dest to the channel subtype, so the getter's Dest
				// check passes afterwards.
				TargetAsReferrable = value;
				Dest = SomeipTpChannelSubtypesEnum.SOMEIP_TP_CHANNEL;
			}
		}

		#endregion

		#region Methods

		#region IVisitor pattern

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is skipped and the visitor never sees it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region IAutosarObject implementation

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The type descriptor of this element.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field shared by every instance; the
				// two property descriptors are reused from the interface helpers' descriptors,
				// looked up by name.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SomeipTpChannelObjectRef));
					_typeDescriptor.XsdName = "SomeipTpChannelObjectRef";
					_typeDescriptor.QualifiedName = "SomeipTpChannelObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTpChannelObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISomeipTpChannelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property access

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers first; only names it does not know fall through to Dest and
			// BlueprintValue, and found stays false for any other name.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			else
			{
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
			}
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Dest")
			{
				// Unboxing needs a boxed SomeipTpChannelSubtypesEnum; a value of another type or
				// null throws here.
				Dest = (SomeipTpChannelSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value becomes null, and a null value leaves BLUEPRINT-VALUE out on
				// write.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		#endregion

		#region Element handling

		// No elements.

		#endregion

		#region Attribute handling

		/// <inheritdoc/>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names map to XML by swapping underscores for hyphens, e.g. SOMEIP_TP_CHANNEL is
			// written as SOMEIP-TP-CHANNEL; the read path swaps them back.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
		
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <inheritdoc/>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// Handles only the attribute the reader is on; each branch returns after its match, so
			// the next check is not evaluated.
			if (xmlReader.LocalName == "DEST")
			{
				SomeipTpChannelSubtypesEnum value;
				// If parsing fails, Dest keeps its previous value; this object and the property
				// name go to the helper along with the text.
				if (XmlFormatUtilities.TryParseEnum<SomeipTpChannelSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
					Dest = value;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = (xmlReader.ReadContentAsString());
				return;
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
