/*
 * Represents a reference to a Trigger. It pairs the referenced target, kept by the
 * AutosarObjectRef base, with a DEST kind and an optional blueprint value. Target exposes the
 * resolved object only when Dest says TRIGGER, and assigning Target sets Dest to match. Both plain
 * properties can be read and written by name. They are written to XML as attributes, unlike the
 * element-based properties of the owning classes. The static type descriptor is built on first use
 * and lists Dest and BlueprintValue as this type's properties.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="ITriggerObjectRef"/>.
    /// </summary>
    public class TriggerObjectRef : AutosarObjectRef, ITriggerObjectRef
    {
        #region Members

        /// <summary>
        /// Member field for property <see cref="Dest"/>.
        /// </summary>
        private TriggerSubtypesEnum _dest = default;
        /// <summary>
        /// Member field for property <see cref="BlueprintValue"/>.
        /// </summary>
        private string _blueprintValue = default;
        #endregion

        /// <summary>
        /// Creates an instance of <see cref="TriggerObjectRef"/>
        /// </summary>
        public TriggerObjectRef()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="TriggerObjectRef"/>
        /// </summary>
        public TriggerObjectRef(IAutosarObjectBase  parent)
            : base(parent)
        {
        }



        #region Properties

        /// <inheritdoc />
        public TriggerSubtypesEnum Dest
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

        /// <inheritdoc />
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
        #endregion

        #region Non-standard properties

        /// <inheritdoc />
        public ITrigger Target
        {
            get
            {
                // Until Dest is TRIGGER, even a resolvable target is hidden and null is returned.
                // A new reference has Dest at the enum's default value.
                if (Dest == TriggerSubtypesEnum.TRIGGER)
                {
                    // The as cast gives null when the referrable target exists but is not an
                    // ITrigger.
                    return TargetAsReferrable as ITrigger;
                }

                return null;
            }

            set
            {
#pragma warning disable CS0618 // Type or member is obsolete
                // The target is stored through the base member first, and the kind is set
                // afterwards. Assigning null still leaves Dest as TRIGGER.
                TargetAsReferrable = value;
#pragma warning restore CS0618 // Type or member is obsolete
                Dest = TriggerSubtypesEnum.TRIGGER;
            }
        }
        #endregion

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children, so a live one is only reported to the visitor itself,
            // and the visitor's level is left unchanged.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #region Metadata handling

        /// <summary>
        /// Metadata for this AUTOSAR type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor for <see cref="TriggerObjectRef"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TriggerObjectRef));
                    // Unlike the owning element types, the XSD name here equals the class name,
                    // and no Description is set.
                    _typeDescriptor.XsdName = @"TriggerObjectRef";
                    _typeDescriptor.QualifiedName = @"TriggerObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Dest comes from the trigger-reference helper, while BlueprintValue comes
                    // from the generic IRef helper it shares with other reference types.
                    _typeDescriptor.PropertyDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            { object val = base.GetPropertyValue(propertyName, ref found); if (found) {return val;} }
            // Only names the base class does not claim reach these branches, so the base class's
            // properties take precedence.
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

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The value is unboxed directly, so a null value throws here rather than returning
                // false.
                Dest = (TriggerSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string is stored as null, not rejected.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region XML format handling

        /// <inheritdoc />
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, using the enum member's name as text, even when Dest still
            // holds its default.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString( Dest.ToString());
            xmlWriter.WriteEndAttribute();

            // Only null suppresses the attribute. An empty string is written as an empty
            // BLUEPRINT-VALUE attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString( BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <inheritdoc />
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // The reader is expected to be positioned on a single attribute. Each branch handles
            // one attribute name and returns, and names not matched here are ignored.
            if (xmlReader.LocalName == "DEST")
            {
                TriggerSubtypesEnum value;
                // If the text does not parse as a TriggerSubtypesEnum member, Dest keeps its
                // previous value.
                if (XmlFormatUtilities.TryParseEnum<TriggerSubtypesEnum>(xmlReader.ReadContentAsString(), out value, this, "Dest"))
                {
                    Dest = value;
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
    }
}
