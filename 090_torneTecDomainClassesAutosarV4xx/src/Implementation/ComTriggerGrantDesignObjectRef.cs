/*
 * Implements a typed reference to a ComTriggerGrantDesign by adding a destination subtype and an
 * optional blueprint value to the base object reference. Target only returns the referenced object
 * when Dest names the COM_TRIGGER_GRANT_DESIGN subtype, and assigning Target sets Dest to that
 * subtype. In XML, Dest and BlueprintValue become the DEST and BLUEPRINT-VALUE attributes, with
 * enum names converted between underscores and hyphens.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ComTriggerGrantDesignObjectRef :
        AutosarObjectRef, // baseClass
        IComTriggerGrantDesignObjectRef // self
    {
        /// <summary>
        /// Holds the enum's default value until Dest is assigned or read from XML.
        /// </summary>
        private ComTriggerGrantDesignSubtypesEnum _dest;
        private string _blueprintValue;

        #region constructors

        public ComTriggerGrantDesignObjectRef() : base() { }

        public ComTriggerGrantDesignObjectRef(IAutosarObjectBase parent) : base(parent) { }

        #endregion

        #region properties

        public ComTriggerGrantDesignSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public IComTriggerGrantDesign Target
        {
            // If Dest holds any other value, null is returned even when a referrable is set. A
            // referrable that is not an IComTriggerGrantDesign also yields null through the as
            // cast.
            get { return Dest == ComTriggerGrantDesignSubtypesEnum.COM_TRIGGER_GRANT_DESIGN ? TargetAsReferrable as IComTriggerGrantDesign : null; }
            set
            {
                TargetAsReferrable = value;
                // Dest is set together with the target so that reading Target back returns the
                // object just assigned.
                Dest = ComTriggerGrantDesignSubtypesEnum.COM_TRIGGER_GRANT_DESIGN;
            }
        }
        #endregion

        #region inherited methods

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // As a leaf, only this reference itself is visited, and the visitor's CurrentLevel is
            // left unchanged.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
        }
        #endregion

        #region type descriptor support

        /// <summary>
        /// Built once on first access and then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="TypeDescriptor" /> of this type.
        /// </summary>
        /// <value>The descriptor describes this type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComTriggerGrantDesignObjectRef));
                    _typeDescriptor.XsdName = "ComTriggerGrantDesignObjectRef";
                    _typeDescriptor.QualifiedName = "ComTriggerGrantDesignObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComTriggerGrantDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only Dest and BlueprintValue are added here, matching the two names handled
                    // by GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IComTriggerGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // Inherited properties are resolved by the base class first.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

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
                return true;

            if (propertyName == "Dest")
            {
                // A direct cast is used, so the value must be a boxed
                // ComTriggerGrantDesignSubtypesEnum. Null or another type throws.
                Dest = (ComTriggerGrantDesignSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value clears the blueprint value through the as conversion.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        /// <inheritdoc />
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, with underscores turned into hyphens. For example,
            // COM_TRIGGER_GRANT_DESIGN is written as "COM-TRIGGER-GRANT-DESIGN".
            xmlWriter.WriteStartAttribute("DEST"); xmlWriter.WriteString(Dest.ToString().Replace("_", "-")); xmlWriter.WriteEndAttribute();
            // The attribute is omitted only for null, so an empty string is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); xmlWriter.WriteString(BlueprintValue); xmlWriter.WriteEndAttribute();
            }
        }

        /// <inheritdoc />
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Handles only the attribute the reader is currently positioned on, after giving the
            // base class the chance to read it.
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
                ComTriggerGrantDesignSubtypesEnum dest;
                // Hyphens are turned back into underscores before parsing. If parsing fails, Dest
                // keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                    Dest = dest;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        #endregion
    }
}
