/*
 * Implements a typed reference to a frame triggering whose Dest tag names the concrete subtype:
 * CAN, Ethernet, FlexRay, LIN, or the general frame triggering. Assigning Target chooses the tag
 * by testing the value against each subtype interface in turn. Reading Target returns the
 * inherited referrable as IFrameTriggering for any of the five handled tags. The TargetAs
 * properties narrow the result of Target or assign through it, so they share its tagging. Dest and
 * BlueprintValue are available by property name and are serialized as the DEST and BLUEPRINT-VALUE
 * attributes, with enum underscores mapped to XML hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FrameTriggeringObjectRef : AutosarObjectRef, IRef, IFrameTriggeringObjectRef, IAutosarObjectRef
    {
        /// <summary>
        /// Tag of the target's concrete type. It is set by the Target setter or directly, and it is
        /// written as DEST on every serialization.
        /// </summary>
        private FrameTriggeringSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #region constructors
        public FrameTriggeringObjectRef()
        {
        }

        public FrameTriggeringObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        public FrameTriggeringSubtypesEnum Dest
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
        /// Every handled tag leads to the same as-cast, so the getter returns null only for a tag
        /// outside the five handled values, a target that is not an IFrameTriggering, or no target
        /// at all.
        /// </summary>
        public IFrameTriggering Target
        {
            get
            {
                if (Dest == FrameTriggeringSubtypesEnum.CAN_FRAME_TRIGGERING)
                {
                    return TargetAsReferrable as IFrameTriggering;
                }
                if (Dest == FrameTriggeringSubtypesEnum.ETHERNET_FRAME_TRIGGERING)
                {
                    return TargetAsReferrable as IFrameTriggering;
                }
                if (Dest == FrameTriggeringSubtypesEnum.FLEXRAY_FRAME_TRIGGERING)
                {
                    return TargetAsReferrable as IFrameTriggering;
                }
                if (Dest == FrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING)
                {
                    return TargetAsReferrable as IFrameTriggering;
                }
                if (Dest == FrameTriggeringSubtypesEnum.FRAME_TRIGGERING)
                {
                    return TargetAsReferrable as IFrameTriggering;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = (IAutosarReferrableObject)value;
                // The subtype interfaces are tested in a fixed order and the first match wins. For
                // example, an ILinFrameTriggering value fails the CAN, Ethernet and FlexRay checks
                // and is tagged LIN_FRAME_TRIGGERING.
                if (value is ICanFrameTriggering)
                {
                    Dest = FrameTriggeringSubtypesEnum.CAN_FRAME_TRIGGERING;
                    return;
                }
                if (value is IEthernetFrameTriggering)
                {
                    Dest = FrameTriggeringSubtypesEnum.ETHERNET_FRAME_TRIGGERING;
                    return;
                }
                if (value is IFlexrayFrameTriggering)
                {
                    Dest = FrameTriggeringSubtypesEnum.FLEXRAY_FRAME_TRIGGERING;
                    return;
                }
                if (value is ILinFrameTriggering)
                {
                    Dest = FrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING;
                    return;
                }
                // Any other non-null frame triggering falls back to the general FRAME_TRIGGERING
                // tag.
                if (value != null)
                {
                    Dest = FrameTriggeringSubtypesEnum.FRAME_TRIGGERING;
                    return;
                }
                // A null value only clears the target and leaves Dest as it was.
                if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Returns null unless the target is a CAN frame triggering; the setter assigns through
        /// Target, so Dest follows the assigned object's type. The three properties below work the
        /// same way for their subtypes.
        /// </summary>
        public ICanFrameTriggering TargetAsCanFrameTriggering
        {
            get { return Target as ICanFrameTriggering; }
            set { Target = value; }
        }

        public IEthernetFrameTriggering TargetAsEthernetFrameTriggering
        {
            get { return Target as IEthernetFrameTriggering; }
            set { Target = value; }
        }

        public IFlexrayFrameTriggering TargetAsFlexrayFrameTriggering
        {
            get { return Target as IFlexrayFrameTriggering; }
            set { Target = value; }
        }

        public ILinFrameTriggering TargetAsLinFrameTriggering
        {
            get { return Target as ILinFrameTriggering; }
            set { Target = value; }
        }

        /// <summary>
        /// References are leaves for the visitor, and a deleted reference is skipped entirely.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<FrameTriggeringObjectRef>(this, role);
        }

        /// <summary>
        /// Built once on first access; adds Dest and BlueprintValue as this type's own properties,
        /// using metadata fetched from the interface helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FrameTriggeringObjectRef));
                    _typeDescriptor.XsdName = "FrameTriggeringObjectRef";
                    _typeDescriptor.QualifiedName = "FrameTriggeringObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     CanFrameTriggering     EthernetFrameTriggering     FlexrayFrameTriggering     LinFrameTriggering";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// Base names resolve first; found stays true for BlueprintValue even when its value is
        /// null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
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
                // Setting Dest directly does not touch the target, so the tag can differ from the
                // target's actual type; Target then returns whatever its as-cast yields.
                Dest = (FrameTriggeringSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which drops BLUEPRINT-VALUE from the next
                // write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // For example, CAN_FRAME_TRIGGERING is written as CAN-FRAME-TRIGGERING; the read side
            // maps hyphens back to underscores before parsing.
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
        /// Handles the attribute the reader is on. DEST is parsed and kept only if it is valid,
        /// BLUEPRINT-VALUE is taken verbatim, and other names are left to the base.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                FrameTriggeringSubtypesEnum dest;
                if (XmlFormatUtilities.TryParseEnum<FrameTriggeringSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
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
