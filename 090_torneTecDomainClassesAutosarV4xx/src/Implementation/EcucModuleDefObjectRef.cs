/*
 * Models a reference to an ECUC module definition. On top of the inherited reference target, it
 * stores the destination subtype (Dest) and an optional blueprint value, and it returns the target
 * as IEcucModuleDef only when Dest names a module definition. A static type descriptor, built
 * lazily, lists the interfaces and the two properties, and the name-based GetPropertyValue and
 * SetPropertyValue handle those names after the base class has had the first chance. The DEST and
 * BLUEPRINT-VALUE XML attributes are written and read with underscores in enum names mapped to
 * hyphens and back.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to an ECUC module definition object.
    /// </summary>
    public class EcucModuleDefObjectRef : AutosarObjectRef, IEcucModuleDefObjectRef
    {
        /// <summary>
        /// Destination subtype; it is written as the DEST attribute on every write and decides
        /// whether Target yields the referenced object.
        /// </summary>
        private EcucModuleDefSubtypesEnum _dest;
        /// <summary>
        /// Stays null unless set or read from XML; null means the BLUEPRINT-VALUE attribute is left
        /// out on write.
        /// </summary>
        private string _blueprintValue;

        public EcucModuleDefObjectRef()
        {
        }

        public EcucModuleDefObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Properties

        /// <summary>
        /// Subtype of the referenced element.
        /// </summary>
        public EcucModuleDefSubtypesEnum Dest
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

        /// <summary>
        /// The referenced object
        /// </summary>
        public IEcucModuleDef Target
        {
            get
            {
                // Only ECUC_MODULE_DEF yields a target; any other Dest returns null even if
                // TargetAsReferrable is set, and the as-cast also gives null when the stored
                // referrable is not an IEcucModuleDef.
                switch (Dest)
                {
                    case EcucModuleDefSubtypesEnum.ECUC_MODULE_DEF:
                        return TargetAsReferrable as IEcucModuleDef;
                    default:
                        return null;
                }
            }
            set
            {
                // Setting the target also pins Dest to ECUC_MODULE_DEF so the getter hands back
                // the same object; a null value is stored as is, with Dest still set.
                TargetAsReferrable = value;
                Dest = EcucModuleDefSubtypesEnum.ECUC_MODULE_DEF;
            }
        }

        #endregion

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so the visitor never sees them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
		#region ITypedAutosarObject implementation

        private static Foundation.ITypeDescriptor _typeDescriptor = null;

        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and kept in the static field; later calls return the same
                // descriptor instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucModuleDefObjectRef));

                    _typeDescriptor.XsdName = "EcucModuleDefObjectRef";

                    _typeDescriptor.QualifiedName = "EcucModuleDefObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";



                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucModuleDefObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors are looked up by name in the interface helpers, so Dest
					// and BlueprintValue here must match the names handled in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleDefObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type definition that represents a <see cref="EcucModuleDefObjectRef"/>
        /// </summary>
        /// <returns>Type defintion</returns>
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return EcucModuleDefObjectRef.TypeDescriptor;
        }

        #region Property access

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own properties first; only when it reports not found are
            // the two local names checked, and an unknown name leaves found false with a null
            // result.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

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
            // Base properties take precedence; a true result from the base ends the call before
            // the local names are tried.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "Dest":
                    // The value must be a boxed EcucModuleDefSubtypesEnum or the cast fails,
                    // whereas BlueprintValue uses as, so a non-string value clears it to null.
                    this.Dest = (EcucModuleDefSubtypesEnum)value;
                    return true;

                case "BlueprintValue":
                    this.BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #endregion

        #region IXmlFormat
        #region Write attributes

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names are put into XML form by replacing underscores with hyphens, e.g.
			// ECUC_MODULE_DEF becomes ECUC-MODULE-DEF.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        #endregion

        #region Read attributes

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            #region Attribute "DEST"
			// The base gets the first look at the current attribute, then the local name picks
			// which field to fill, and each branch returns once its attribute is consumed.
			if (xmlReader.LocalName == "DEST")
            {
                EcucModuleDefSubtypesEnum dest;
				// Hyphens are turned back into underscores before parsing, which reverses the
				// write mapping; if TryParseEnum fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    this.Dest = dest;
                }
                return;
            }
			#endregion

            #region Attribute "BLUEPRINT-VALUE"
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
			#endregion
        }
        #endregion
        #endregion
	}
}
