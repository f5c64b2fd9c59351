/*
 * Implements a typed reference to a transformation-props element, keeping its subtype in Dest next
 * to the target held by the base reference class. Setting Target, or any TargetAs setter that
 * feeds it, stores the object in the base and derives Dest from the object's runtime interfaces,
 * while the getters cast the base target back according to Dest. Dest and BlueprintValue are
 * exposed by name through the property accessors and the type descriptor. They are written to and
 * read from the DEST and BLUEPRINT-VALUE XML attributes, with enum underscores and hyphens swapped
 * in each direction.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TransformationPropsObjectRef : AutosarObjectRef, ITransformationPropsObjectRef
    {
        public TransformationPropsObjectRef()
            : base() { }
        public TransformationPropsObjectRef(IAutosarObjectBase parent)
            : base(parent) { }

        /// <summary>
        /// Setting Dest directly, as SetPropertyValue and ReadAttributesFromXml do, changes only
        /// the recorded subtype and leaves the base target untouched.
        /// </summary>
        public TransformationPropsSubtypesEnum Dest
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

        /// <summary>
        /// Stored as given; null means the BLUEPRINT-VALUE attribute is left out when writing.
        /// </summary>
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

        public ITransformationProps Target
        {
            get
            {
                // Returns the base target cast to ITransformationProps when Dest is zero or one of
                // the four named subtypes, and null for any other Dest value. The cast itself
                // yields null when the stored target does not implement ITransformationProps.
                if (Dest == 0)
                {
                    return base.TargetAsReferrable as ITransformationProps;
                }
                else if (Dest == TransformationPropsSubtypesEnum.AP_SOMEIP_TRANSFORMATION_PROPS)
                {
                    return base.TargetAsReferrable as ITransformationProps;
                }
                else if (Dest == TransformationPropsSubtypesEnum.SOMEIP_TRANSFORMATION_PROPS)
                {
                    return base.TargetAsReferrable as ITransformationProps;
                }
                else if (Dest == TransformationPropsSubtypesEnum.USER_DEFINED_TRANSFORMATION_PROPS)
                {
                    return base.TargetAsReferrable as ITransformationProps;
                }
                else if (Dest == TransformationPropsSubtypesEnum.TRANSFORMATION_PROPS)
                {
                    return base.TargetAsReferrable as ITransformationProps;
                }
                else
                {
                    return null;
                }
            }
            // Dest is derived from the runtime type of the value. The AP test comes before the
            // plain SOME/IP test, so a value implementing both interfaces is recorded as
            // AP_SOMEIP_TRANSFORMATION_PROPS. A null value clears the base target and keeps Dest.
            set
            {
                // The explicit cast throws InvalidCastException for a non-null value that is not
                // an IAutosarReferrableObject, before Dest is touched; null passes through and
                // clears the base target.
                base.TargetAsReferrable = (IAutosarReferrableObject)value;
                if (value is IApSomeipTransformationProps)
                {
                    Dest = TransformationPropsSubtypesEnum.AP_SOMEIP_TRANSFORMATION_PROPS;
                }
                else if (value is ISomeipTransformationProps)
                {
                    Dest = TransformationPropsSubtypesEnum.SOMEIP_TRANSFORMATION_PROPS;
                }
                else if (value is IUserDefinedTransformationProps)
                {
                    Dest = TransformationPropsSubtypesEnum.USER_DEFINED_TRANSFORMATION_PROPS;
                }
                else if (value != null)
                {
                    Dest = TransformationPropsSubtypesEnum.TRANSFORMATION_PROPS;
                }
                else
                {
                    if (value != null) throw new AutosarArgumentOutOfRangeException(
                        "Invalid type of target object: null");
                }
            }
        }

        /// <summary>
        /// Returns null when the target is of another subtype. The setter goes through Target, so
        /// Dest is derived again from the value's own type rather than from this property's type;
        /// the other two TargetAs properties work the same way.
        /// </summary>
        public IApSomeipTransformationProps TargetAsApSomeipTransformationProps
        {
            get
            {
                return Target as IApSomeipTransformationProps;
            }
            set
            {
                Target = value;
            }
        }

        public ISomeipTransformationProps TargetAsSomeipTransformationProps
        {
            get
            {
                return Target as ISomeipTransformationProps;
            }
            set
            {
                Target = value;
            }
        }

        public IUserDefinedTransformationProps TargetAsUserDefinedTransformationProps
        {
            get
            {
                return Target as IUserDefinedTransformationProps;
            }
            set
            {
                Target = value;
            }
        }

        #region Implementation of IAutosarObjectBase

        /// <summary>
        /// Visits only this reference; it has no children to descend into, so the visitor's level
        /// is left unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<TransformationPropsObjectRef>(this, role);
        }

        #endregion

        #region " Type descriptor "

        /// <summary>
        /// Built lazily and cached in the static field. Beyond the base and interface links, it
        /// registers the Dest and BlueprintValue property descriptors, taken from the interface
        /// helper descriptors; these are the two names the property accessors below handle.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TransformationPropsObjectRef));
                    _typeDescriptor.XsdName = "TransformationPropsObjectRef";
                    _typeDescriptor.QualifiedName = "TransformationPropsObjectRef";
                    _typeDescriptor.Description =
                        "Object reference class. Valid target types are:     ApSomeipTransformationProps     SomeipTransformationProps     UserDefinedTransformationProps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override Object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is never answered here; Dest is
            // returned boxed as the enum value.
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The unboxing cast needs a boxed TransformationPropsSubtypesEnum: a null value
                // throws NullReferenceException and an unrelated type throws InvalidCastException.
                this.Dest = (TransformationPropsSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // The as cast turns any non-string value into null rather than throwing.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion

        #region " Attribute handling "

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when Dest holds its default. The enum name has its
            // underscores replaced by hyphens, so SOMEIP_TRANSFORMATION_PROPS becomes
            // SOMEIP-TRANSFORMATION-PROPS.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Expects the reader to be positioned on a single attribute, after the base class has had
        /// its turn; attribute names other than DEST and BLUEPRINT-VALUE are ignored here.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                TransformationPropsSubtypesEnum propValue;
                // Reverses the write mapping, so SOMEIP-TRANSFORMATION-PROPS becomes
                // SOMEIP_TRANSFORMATION_PROPS before parsing; if TryParseEnum fails, Dest keeps
                // its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                    out propValue, this, "Dest"))
                {
                    this.Dest = propValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }

        #endregion

        /// <summary>
        /// Stays zero until Target, Dest or the DEST attribute sets it, and the Target getter
        /// treats zero as a valid state.
        /// </summary>
        private TransformationPropsSubtypesEnum _dest;
        private string _blueprintValue;
        /// <summary>
        /// Static cache filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
