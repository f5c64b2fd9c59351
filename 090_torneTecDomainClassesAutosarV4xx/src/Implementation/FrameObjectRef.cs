/*
 * FrameObjectRef is a reference to a frame element, and its Dest field records which concrete
 * frame kind the target is. Setting Target stores the object through the base TargetAsReferrable
 * and picks Dest by testing frame interfaces in a fixed order. Reading Target returns the stored
 * object as IFrame while Dest holds a known kind. The typed TargetAs accessors all route through
 * Target, so Dest stays in step with the stored object. Dest and BlueprintValue can be reached by
 * name, are listed in a lazily built static type descriptor, and travel as the DEST and
 * BLUEPRINT-VALUE XML attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FrameObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef, IFrameObjectRef, IAutosarObjectRef
	{
		/// <summary>
		/// Holds the enum's zero value until a target is assigned or a DEST attribute is parsed.
		/// </summary>
		private FrameSubtypesEnum _dest = default(FrameSubtypesEnum);

		/// <summary>
		/// Written as an XML attribute only when non-null.
		/// </summary>
		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		public FrameSubtypesEnum Dest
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

		public IFrame Target
		{
			get
			{
				// Every listed kind returns the same cast, so the switch only filters out Dest
				// values outside these twelve, which yield null. The `as` cast also yields null
				// when the stored object is not an IFrame.
				switch (Dest)
				{
				case FrameSubtypesEnum.CAN_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.ETHERNET_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.FLEXRAY_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.GENERIC_ETHERNET_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.IEEE_1722_TP_ETHERNET_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.LIN_SPORADIC_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.USER_DEFINED_ETHERNET_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.ABSTRACT_ETHERNET_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.LIN_FRAME:
					return TargetAsReferrable as IFrame;
				case FrameSubtypesEnum.FRAME:
					return TargetAsReferrable as IFrame;
				default:
					return null;
				}
			}
			set
			{
				// The target is stored before Dest is chosen, and the first interface that matches
				// wins. For example, an object implementing both IEthernetFrame and
				// IAbstractEthernetFrame gets ETHERNET_FRAME, because the broader abstract and LIN
				// checks come after the specific ones.
				TargetAsReferrable = value;
				if (value is ICanFrame)
				{
					Dest = FrameSubtypesEnum.CAN_FRAME;
					return;
				}
				if (value is IEthernetFrame)
				{
					Dest = FrameSubtypesEnum.ETHERNET_FRAME;
					return;
				}
				if (value is IFlexrayFrame)
				{
					Dest = FrameSubtypesEnum.FLEXRAY_FRAME;
					return;
				}
				if (value is IGenericEthernetFrame)
				{
					Dest = FrameSubtypesEnum.GENERIC_ETHERNET_FRAME;
					return;
				}
				if (value is IIeee1722TpEthernetFrame)
				{
					Dest = FrameSubtypesEnum.IEEE_1722_TP_ETHERNET_FRAME;
					return;
				}
				if (value is ILinEventTriggeredFrame)
				{
					Dest = FrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
					return;
				}
				if (value is ILinSporadicFrame)
				{
					Dest = FrameSubtypesEnum.LIN_SPORADIC_FRAME;
					return;
				}
				if (value is ILinUnconditionalFrame)
				{
					Dest = FrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
					return;
				}
				if (value is IUserDefinedEthernetFrame)
				{
					Dest = FrameSubtypesEnum.USER_DEFINED_ETHERNET_FRAME;
					return;
				}
				if (value is IAbstractEthernetFrame)
				{
					Dest = FrameSubtypesEnum.ABSTRACT_ETHERNET_FRAME;
					return;
				}
				if (value is ILinFrame)
				{
					Dest = FrameSubtypesEnum.LIN_FRAME;
					return;
				}
				// Any other non-null object falls back to FRAME. A null value matches no branch,
				// so Dest keeps its previous value.
				if (value != null)
				{
					Dest = FrameSubtypesEnum.FRAME;
					return;
				}
				if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}

		/// <summary>
		/// Each typed getter casts Target and returns null when the target is of another kind. Each
		/// setter goes through Target, so Dest is recomputed.
		/// </summary>
		public ICanFrame TargetAsCanFrame
		{
			get
			{
				return Target as ICanFrame;
			}
			set
			{
				Target = value;
			}
		}

		public IEthernetFrame TargetAsEthernetFrame
		{
			get
			{
				return Target as IEthernetFrame;
			}
			set
			{
				Target = value;
			}
		}

		public IFlexrayFrame TargetAsFlexrayFrame
		{
			get
			{
				return Target as IFlexrayFrame;
			}
			set
			{
				Target = value;
			}
		}

		public IGenericEthernetFrame TargetAsGenericEthernetFrame
		{
			get
			{
				return Target as IGenericEthernetFrame;
			}
			set
			{
				Target = value;
			}
		}

		public IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame
		{
			get
			{
				return Target as IIeee1722TpEthernetFrame;
			}
			set
			{
				Target = value;
			}
		}

		public ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame
		{
			get
			{
				return Target as ILinEventTriggeredFrame;
			}
			set
			{
				Target = value;
			}
		}

		public ILinSporadicFrame TargetAsLinSporadicFrame
		{
			get
			{
				return Target as ILinSporadicFrame;
			}
			set
			{
				Target = value;
			}
		}

		public ILinUnconditionalFrame TargetAsLinUnconditionalFrame
		{
			get
			{
				return Target as ILinUnconditionalFrame;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Only nine typed accessors exist; ABSTRACT_ETHERNET_FRAME, LIN_FRAME and FRAME targets
		/// are reachable only through Target.
		/// </summary>
		public IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame
		{
			get
			{
				return Target as IUserDefinedEthernetFrame;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// The descriptor is built on first read and then cached in the static field. Its Dest and
		/// BlueprintValue property descriptors are taken from the IFrameObjectRefHelper and
		/// IRefHelper descriptors.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(FrameObjectRef));
					_typeDescriptor.XsdName = "FrameObjectRef";
					_typeDescriptor.QualifiedName = "FrameObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     CanFrame     EthernetFrame     FlexrayFrame     GenericEthernetFrame     Ieee1722TpEthernetFrame     LinEventTriggeredFrame     LinSporadicFrame     LinUnconditionalFrame     UserDefinedEthernetFrame";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IFrameObjectRefHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectRefHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IRefHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFrameObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public FrameObjectRef()
		{
		}

		public FrameObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted references are skipped, so visitors never see them.
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance at the name. Dest and BlueprintValue are
			// checked only when the base reports not found, and unknown names return null with
			// found set to false.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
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
				// Unboxing requires a boxed FrameSubtypesEnum; any other type, or null, throws.
				Dest = (FrameSubtypesEnum)value;
				return true;
			case "BlueprintValue":
				// A value that is not a string is stored as null.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// DEST is always written; for example, CAN_FRAME becomes "CAN-FRAME" because
			// underscores are turned into hyphens.
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// Handles only the attribute the reader is currently on, so the caller presumably
			// calls it once per attribute.
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				// Hyphens are turned back into underscores before parsing, for example
				// "LIN-SPORADIC-FRAME" to LIN_SPORADIC_FRAME. When parsing fails, Dest is left
				// unchanged.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out FrameSubtypesEnum value, this, "Dest"))
				{
					Dest = value;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
	}
}
