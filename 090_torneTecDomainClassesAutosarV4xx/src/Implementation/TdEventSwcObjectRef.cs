/*
 * Holds a reference to a timing-description event in the SW-C view and records in Dest which
 * subtype the target is. Setting Target stores the object through the base class's
 * TargetAsReferrable and derives Dest from the value's runtime type. Reading Target returns the
 * resolved object only while Dest holds one of the accepted values. Dest and BlueprintValue travel
 * as XML attributes, with enum names converted between underscore and hyphen spellings.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TdEventSwcObjectRef : AutosarObjectRef, ITdEventSwcObjectRef
    {
        
        public TdEventSwcObjectRef()
        {
        }

        public TdEventSwcObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region ITdEventSwcObjectRef by inheritance ( from ITdEventSwc ) Members
        /// <summary>
        /// Holds 0 until a target is set or a DEST attribute is read; the Target getter treats 0 as
        /// unset and still returns the target.
        /// </summary>
        private TdEventSwcSubtypesEnum _dest;
        public TdEventSwcSubtypesEnum Dest
        {
            get{ return _dest;}
            set{ _dest = value;}
        }

        #endregion

        #region IRef Members
        /// <summary>
        /// Written as the BLUEPRINT-VALUE attribute only when non-null.
        /// </summary>
        private string _blueprintValue;
        public string BlueprintValue
        {
            get{ return _blueprintValue;}
            set{ _blueprintValue = value;}
        }

        /// <summary>
        /// Dest filters the result. The two concrete subtypes, the generic TD_EVENT_SWC or an
        /// unset Dest of 0 return the resolved target; any other value returns null.
        /// </summary>
        public ITdEventSwc Target
        {
            get
            {
                if (Dest == TdEventSwcSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR)
                {
                    // The as cast yields null when the resolved object is not an ITdEventSwc.
                    return TargetAsReferrable as ITdEventSwc;
                }
                if (Dest == TdEventSwcSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)
                {
                    return TargetAsReferrable as ITdEventSwc;
                }
                if (Dest == TdEventSwcSubtypesEnum.TD_EVENT_SWC)
                {
                    return TargetAsReferrable as ITdEventSwc;
                }
                if (Dest == 0)
                {
                    return TargetAsReferrable as ITdEventSwc;
                }
                return null;
            }
            // Dest is derived from the runtime type of the value. Setting null only clears the
            // target and leaves Dest unchanged.
            set 
            { 
                // The target is stored before Dest is updated. The two concrete subtypes are
                // tested first, and any other non-null ITdEventSwc falls back to the generic
                // TD_EVENT_SWC.
                TargetAsReferrable = value;
                if (value is ITdEventSwcInternalBehavior)
                {
                    this.Dest = TdEventSwcSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR;
                }
                else if (value is ITdEventSwcInternalBehaviorReference)
                {
                    this.Dest = TdEventSwcSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
                }
                else if (value != null)
                {
                    this.Dest = TdEventSwcSubtypesEnum.TD_EVENT_SWC;
                }
                else
                {
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Returns null when the target is of the other subtype; the setter goes through Target, so
        /// Dest follows the assigned value.
        /// </summary>
        public ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
        {
            get { return Target as ITdEventSwcInternalBehavior; }
            set { this.Target = value; }
        }

        public ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference
        {
            get { return Target as ITdEventSwcInternalBehaviorReference; }
            set { this.Target = value; }
        }

        /// <summary>
        /// A reference has no child objects, so only this object is visited, and nothing at all
        /// once it is deleted.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<TdEventSwcObjectRef>(this, role);
        }
        #endregion
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Cached on first access. It lists the realised interfaces and takes the Dest and
        /// BlueprintValue descriptors from the helpers that declare those properties.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventSwcObjectRef));
                    _typeDescriptor.XsdName = "TdEventSwcObjectRef";
                    _typeDescriptor.QualifiedName = "TdEventSwcObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     TdEventSwcInternalBehavior     TdEventSwcInternalBehaviorReference";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventSwcObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            // Names the base did not resolve are compared here; Dest comes back boxed as the enum
            // value.
            if (propertyName == "Dest") {found=true; return Dest;}
            if (propertyName == "BlueprintValue") {found=true; return BlueprintValue;}

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // Dest is unboxed with a direct cast, so a null value throws. BlueprintValue uses as,
            // so a non-string value is stored as null.
            if (propertyName == "Dest") {Dest = (TdEventSwcSubtypesEnum)value; return true;}
            if (propertyName == "BlueprintValue") {BlueprintValue = value as string; return true;}

            return false;
        }


        /// <summary>
        /// DEST is written even when no target was ever set. Underscores in the enum name become
        /// hyphens, so TD_EVENT_SWC_INTERNAL_BEHAVIOR is written as TD-EVENT-SWC-INTERNAL-BEHAVIOR.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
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

        /// <summary>
        /// Handles the attribute the reader is on, chosen by local name, and returns after a match;
        /// this override ignores any other attribute name.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                TdEventSwcSubtypesEnum tempDest;
                // Hyphens are turned back into underscores before parsing; if parsing fails, Dest
                // keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<TdEventSwcSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tempDest, this, "Dest")) Dest= tempDest;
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
