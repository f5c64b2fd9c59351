/*
 * Models a typed reference to a PHM supervision element and its XML form. The referenced object is
 * kept in the inherited TargetAsReferrable, and Dest records which supervision subtype it is. The
 * Target setter derives Dest from the object's interface, and the getter hands the object back
 * only when Dest holds a known subtype. The TargetAs* properties are typed views that all go
 * through Target. Dest and BlueprintValue can be read and set by name for generic access, are
 * described by a lazily built type descriptor, and are persisted as the DEST and BLUEPRINT-VALUE
 * attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class PhmSupervisionObjectRef : AutosarObjectRef, IPhmSupervisionObjectRef
    {
        #region Fields
        /// <summary>
        /// Subtype tag of the target. It is written as the DEST attribute even when no target has
        /// been set, in which case it still holds the enum's default value.
        /// </summary>
        private PhmSupervisionSubtypesEnum _dest;
        private string _blueprintValue;
        #endregion

        #region Constructors
        public PhmSupervisionObjectRef() { }
        public PhmSupervisionObjectRef(IAutosarObjectBase parent) : base(parent) { }
        #endregion

        #region Public Properties
        public PhmSupervisionSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }

            set
            {
                this._dest = value;
            }
        }

        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }

            set
            {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Yields the stored target as IPhmSupervision only when Dest is one of the six listed
        /// subtypes. Any other Dest value returns null, and a stored target that is not an
        /// IPhmSupervision also gives null through the as cast.
        /// </summary>
        public IPhmSupervision Target
        {
            get
            {
                if (this.Dest == PhmSupervisionSubtypesEnum.ALIVE_SUPERVISION)
                {
                    return this.TargetAsReferrable as IPhmSupervision;
                }

                if (this.Dest == PhmSupervisionSubtypesEnum.DEADLINE_SUPERVISION)
                {
                    return this.TargetAsReferrable as IPhmSupervision;
                }

                if (this.Dest == PhmSupervisionSubtypesEnum.LOGICAL_SUPERVISION)
                {
                    return this.TargetAsReferrable as IPhmSupervision;
                }

                if (this.Dest == PhmSupervisionSubtypesEnum.NO_CHECKPOINT_SUPERVISION)
                {
                    return this.TargetAsReferrable as IPhmSupervision;
                }

                if (this.Dest == PhmSupervisionSubtypesEnum.NO_SUPERVISION)
                {
                    return this.TargetAsReferrable as IPhmSupervision;
                }

                if (this.Dest == PhmSupervisionSubtypesEnum.PHM_SUPERVISION)
                {
                    return this.TargetAsReferrable as IPhmSupervision;
                }

                return null;
            }
            set
            {
                // The target is stored before the type check. Every non-null value matches a
                // branch below, and a null value only clears the target.
                TargetAsReferrable = (IAutosarReferrableObject)value;

                // The specific interfaces are tested before IPhmSupervision, so an object matching
                // one of them gets that specific tag even if it is also an IPhmSupervision;
                // PHM_SUPERVISION is left only for objects that match none of the specific
                // interfaces.
                if (value is IAliveSupervision)
                {
                    Dest = PhmSupervisionSubtypesEnum.ALIVE_SUPERVISION;
                }
                else if (value is IDeadlineSupervision)
                {
                    Dest = PhmSupervisionSubtypesEnum.DEADLINE_SUPERVISION;
                }
                else if (value is ILogicalSupervision)
                {
                    Dest = PhmSupervisionSubtypesEnum.LOGICAL_SUPERVISION;
                }
                else if (value is INoCheckpointSupervision)
                {
                    Dest = PhmSupervisionSubtypesEnum.NO_CHECKPOINT_SUPERVISION;
                }
                else if (value is INoSupervision)
                {
                    Dest = PhmSupervisionSubtypesEnum.NO_SUPERVISION;
                }
                else if (value is IPhmSupervision)
                {
                    Dest = PhmSupervisionSubtypesEnum.PHM_SUPERVISION;
                }
                else
                {
                    // A null value only clears the target and leaves Dest as it was.
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Each TargetAs* getter returns null unless the target implements that interface. Each
        /// setter goes through Target, so Dest is updated along with the stored object.
        /// </summary>
        public IAliveSupervision TargetAsAliveSupervision
        {
            get
            {
                return Target as IAliveSupervision;
            }
            set
            {
                Target = value;
            }
        }

        public IDeadlineSupervision TargetAsDeadlineSupervision
        {
            get
            {
                return Target as IDeadlineSupervision;
            }
            set
            {
                Target = value;
            }
        }

        public ILogicalSupervision TargetAsLogicalSupervision
        {
            get
            {
                return Target as ILogicalSupervision;
            }
            set
            {
                Target = value;
            }
        }

        public INoCheckpointSupervision TargetAsNoCheckpointSupervision
        {
            get
            {
                return Target as INoCheckpointSupervision;
            }
            set
            {
                Target = value;
            }
        }

        public INoSupervision TargetAsNoSupervision
        {
            get
            {
                return Target as INoSupervision;
            }
            set
            {
                Target = value;
            }
        }

        #endregion

        #region Non-Browsable Public 

        /// <summary>
        /// References marked deleted are skipped, so a visitor never receives them.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        #endregion

        #region Meta Object Model 

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first access and cached in the static field, so later calls reuse the same
        /// instance. Its property descriptors are taken from the interface helper descriptors
        /// rather than created here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PhmSupervisionObjectRef));
                    _typeDescriptor.XsdName = "PhmSupervisionObjectRef";
                    _typeDescriptor.QualifiedName = "PhmSupervisionObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     AliveSupervision     DeadlineSupervision     LogicalSupervision     NoCheckpointSupervision     NoSupervision";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPhmSupervisionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
        /// The base class is asked first, so a name it knows takes precedence. Only Dest and
        /// BlueprintValue are resolved here; any other name returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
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

        /// <summary>
        /// Returns true once any level has handled the name. The Dest branch unboxes, so value must
        /// be a boxed PhmSupervisionSubtypesEnum or the cast throws InvalidCastException.
        /// BlueprintValue becomes null for any value that is not a string.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                Dest = (PhmSupervisionSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as System.String;
                return true;
            }
            return false;
        }

        #endregion

        #region XML Persistence 

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            {
                // Enum names use underscores while the XML form uses hyphens: DEADLINE_SUPERVISION
                // is written as DEADLINE-SUPERVISION. Dest is written on every call, but
                // BLUEPRINT-VALUE only when it is non-null.
                xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (!(BlueprintValue is null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Handles one attribute per call, chosen by the reader's current LocalName. Names not
            // matched here are left to the base call only.
            if (xmlReader.LocalName == "DEST")
            {
                PhmSupervisionSubtypesEnum enumValue;
                // Turns hyphens back into underscores before parsing, so DEADLINE-SUPERVISION maps
                // to DEADLINE_SUPERVISION. If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    Dest = enumValue;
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
