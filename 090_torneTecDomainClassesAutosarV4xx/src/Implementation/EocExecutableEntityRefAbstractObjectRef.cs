/*
 * Holds a reference from an AUTOSAR model element to a target of one of three kinds: EocEventRef,
 * EocExecutableEntityRef or EocExecutableEntityRefGroup. Dest is a tag that records which kind the
 * target is. The Target setter stores the object in the base referrable slot and derives Dest from
 * the object's runtime interface. The getter reads that slot back as the common interface, and the
 * TargetAs properties narrow it further. Dest and BlueprintValue are reachable by name through
 * Get/SetPropertyValue, after the base class has its turn, and are round-tripped as the XML
 * attributes DEST and BLUEPRINT-VALUE.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class. Valid target types are:     EocEventRef     EocExecutableEntityRef     EocExecutableEntityRefGroup
    /// </summary>
    public class EocExecutableEntityRefAbstractObjectRef : AutosarObjectRef, IEocExecutableEntityRefAbstractObjectRef
    {
        #region Field + ctor

        #region Ctor
        /// <summary>
        /// Creates a reference with no parent; the collection's AddNew uses this and then assigns
        /// the parent through Add.
        /// </summary>
        public EocExecutableEntityRefAbstractObjectRef()
        {
        }
        /// <summary>
        /// Creates a reference whose parent is handed straight to the base class.
        /// </summary>
        public EocExecutableEntityRefAbstractObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #endregion

        #region Properties

        #region GENERIC PROPERTIES
        /// <summary>
        /// Subtype tag for the target. The Target setter, SetPropertyValue and XML reading all
        /// write it, and the last two do so without touching the stored target.
        /// </summary>
        private EocExecutableEntityRefAbstractSubtypesEnum _dest;
        public EocExecutableEntityRefAbstractSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Free-form string that is written to XML only when it is non-null.
        /// </summary>
        private string _blueprintValue;
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        #endregion

        #region REFERENCE RELATED PROPERTIES
        public IEocExecutableEntityRefAbstract Target
        {
            // Every named enum value, NONE included, gives the same cast of the base target, which
            // is null if the stored object lacks the interface. A Dest value outside these five
            // members gives null even when a target is stored.
            get 
            { 
                if (Dest == EocExecutableEntityRefAbstractSubtypesEnum.NONE)
                {
                    return base.TargetAsReferrable as IEocExecutableEntityRefAbstract;
                }
                else if (Dest == EocExecutableEntityRefAbstractSubtypesEnum.EOC_EVENT_REF)
                {
                    return base.TargetAsReferrable as IEocExecutableEntityRefAbstract;
                }
                else if (Dest == EocExecutableEntityRefAbstractSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF)
                {
                    return base.TargetAsReferrable as IEocExecutableEntityRefAbstract;
                }
                else if (Dest == EocExecutableEntityRefAbstractSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF_GROUP)
                {
                    return base.TargetAsReferrable as IEocExecutableEntityRefAbstract;
                }
                else if (Dest == EocExecutableEntityRefAbstractSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT)
                {
                    return base.TargetAsReferrable as IEocExecutableEntityRefAbstract;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The target is stored before Dest is chosen. The interfaces are tested in order,
                // so an object implementing IEocEventRef gets EOC_EVENT_REF even if it also
                // implements a later one. Any other non-null object gets
                // EOC_EXECUTABLE_ENTITY_REF_ABSTRACT, and null clears the target while leaving
                // Dest unchanged.
                base.TargetAsReferrable = value;
                if (value is IEocEventRef)
                {
                    this.Dest = EocExecutableEntityRefAbstractSubtypesEnum.EOC_EVENT_REF;
                }
                else if (value is IEocExecutableEntityRef)
                {
                    this.Dest = EocExecutableEntityRefAbstractSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF;
                }
                else if (value is IEocExecutableEntityRefGroup)
                {
                    this.Dest = EocExecutableEntityRefAbstractSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF_GROUP;
                }
                else if (value != null)
                {
                    this.Dest = EocExecutableEntityRefAbstractSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT;
                }
                else
                {
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Typed views over Target. Each getter returns null when the target is of another kind,
        /// and each setter goes through Target so that Dest is updated.
        /// </summary>
        public IEocEventRef TargetAsEocEventRef
        {
            get { return Target as IEocEventRef; }
            set { this.Target = value; }
        }

        public IEocExecutableEntityRef TargetAsEocExecutableEntityRef
        {
            get { return Target as IEocExecutableEntityRef; }
            set { this.Target = value; }
        }

        public IEocExecutableEntityRefGroup TargetAsEocExecutableEntityRefGroup
        {
            get { return Target as IEocExecutableEntityRefGroup; }
            set { this.Target = value; }
        }
        #endregion
        #endregion

        #region Methods

        #region AcceptVisitor
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not passed to the visitor at all.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion

        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances; it is built on the first read of TypeDescriptor and reused
        /// after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Registers the base type descriptor and four interface descriptors, and reuses
                // the Dest and BlueprintValue property descriptors from the interface helpers
                // rather than defining new ones.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(EocExecutableEntityRefAbstractObjectRef));
                    _typeDescriptor.XsdName = "EocExecutableEntityRefAbstractObjectRef";
                    _typeDescriptor.QualifiedName = "EocExecutableEntityRefAbstractObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     EocEventRef     EocExecutableEntityRef     EocExecutableEntityRefGroup";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instances report the shared static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion


        #region PropertiesGetPropertyValue
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence, so this class's names are checked only when
            // the base did not recognise the name.
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true) return returnValue;

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            // Resets found so the caller can tell that the name is unknown here.
            found = false;
            return null; // default if property not found
        }
        #endregion

        #region PropertiesSetPropertyValue
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A name the base class accepts never reaches the checks below.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so the value must be a boxed value of this enum type.
                // Any other type throws InvalidCastException, and null throws
                // NullReferenceException.
                this.Dest = (EocExecutableEntityRefAbstractSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null through the as cast, which clears the
                // property.
                this.BlueprintValue = value as System.String;
                return true;
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }
        #endregion

        #region CollectionsWriteAttributes
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even for NONE. The enum name has its underscores replaced by
			// hyphens, so EOC_EVENT_REF becomes EOC-EVENT-REF.
			xmlWriter.WriteStartAttribute("DEST");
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
        #endregion

        #region CollectionsReadAttributes
        /// <summary>
        /// Handles the attribute the reader is currently on, after the base class has read it.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            if (xmlReader.LocalName == "DEST")
            {
				EocExecutableEntityRefAbstractSubtypesEnum enumValueLocal;
				// Turns hyphens back into underscores to reverse the writer. If parsing fails,
				// Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<EocExecutableEntityRefAbstractSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueLocal, this, "Dest"))
				{
					this.Dest = enumValueLocal;
				}
                // Stops once DEST is handled so the BLUEPRINT-VALUE check is skipped.
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
