/*
 * Holds a reference to a port prototype and records the kind of the target in Dest, alongside the
 * target that the base reference keeps. Setting Target stores the object in the base and derives
 * Dest from the interfaces the object implements. Reading Target casts the stored object back
 * whenever Dest is a known kind. GetPropertyValue and SetPropertyValue handle Dest and
 * BlueprintValue by name, but only after the base has declined the name. The XML methods map the
 * same two values to the DEST and BLUEPRINT-VALUE attributes.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	/// <summary>
	/// Object reference class. 
	/// Valid target types are: 
	///     PPortPrototype 
	///     PrPortPrototype 
	///     RPortPrototype
	/// </summary>
	public partial class PortPrototypeObjectRef : AutosarObjectRef, IAutosarObject, IComparable, IXmlFormat, IRef, IPortPrototypeObjectRef, IAutosarObjectRef
	{
        #region Data Members

        /// <summary>
        /// The field starts at the enum's zero value. The DefaultValue attribute on Dest is
        /// metadata only and does not initialize it.
        /// </summary>
        private PortPrototypeSubtypesEnum _dest;
        /// <summary>
        /// While this is null, WriteAttributesAsXml leaves out the BLUEPRINT-VALUE attribute.
        /// </summary>
        private System.String _blueprintValue;

        #endregion Data Members

        #region Constructors

        /// <summary>
        /// The default constructor initializes the object without a parent. Use this if you create the object via Aggregation.CreateNew....
        /// </summary>
        public PortPrototypeObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Use this constructor if you create the object manually and you want to add it to a collection, e.g. collection.Add(new object(parent)).
        /// </summary>
        public PortPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

		/// <summary>
		/// Represents the role Dest in the aggregation PortPrototypeObjectRef ObjectReference.
		/// </summary>
        [System.ComponentModel.DefaultValue(torneTec.DomainClasses.Autosar.V4xx.PortPrototypeSubtypesEnum.PORT_PROTOTYPE)]
        public PortPrototypeSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
				_dest=value;
            }
        }

        /// <summary>
        /// Represents the penultimate part of the role Value in the association Ref Blackdata.
        /// </summary>
        public System.String BlueprintValue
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Represents the traversal role Target in the aggregation PortPrototypeObjectRef ObjectReference with the interface IPortPrototypeObjectRef.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IPortPrototype Target
        {
            get
            {
                // Every known kind gives the same cast, so Dest only controls whether a value
                // comes back at all. A Dest outside these six members returns null, and so does a
                // stored object that does not implement IPortPrototype.
                if (Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                {
                    return TargetAsReferrable as IPortPrototype;
                }
                else if (Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
                {
                    return TargetAsReferrable as IPortPrototype;
                }
                else if (Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                {
                    return TargetAsReferrable as IPortPrototype;
                }
                else if (Dest == PortPrototypeSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE)
                {
                    return TargetAsReferrable as IPortPrototype;
                }
                else if (Dest == PortPrototypeSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE)
                {
                    return TargetAsReferrable as IPortPrototype;
                }
                else if (Dest == PortPrototypeSubtypesEnum.PORT_PROTOTYPE)
                {
                    return TargetAsReferrable as IPortPrototype;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The target is stored before Dest is derived. The checks run from the specific
                // interfaces to the general ones, so an object implementing both IPPortPrototype
                // and IAbstractProvidedPortPrototype gets P_PORT_PROTOTYPE. A null value clears
                // the target but leaves Dest as it was. Any other non-null object falls through to
                // PORT_PROTOTYPE.
                TargetAsReferrable = value;
                if (value is IPPortPrototype)
                    Dest = PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
                else if (value is IPrPortPrototype)
                    Dest = PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE;
                else if (value is IRPortPrototype)
                    Dest = PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
                else if (value is IAbstractProvidedPortPrototype)
                    Dest = PortPrototypeSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE;
                else if (value is IAbstractRequiredPortPrototype)
                    Dest = PortPrototypeSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE;
                else if (value != null)
                    Dest = PortPrototypeSubtypesEnum.PORT_PROTOTYPE;
                else
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Represents more specific interface TargetAsPPortPrototype to the traversal role Target in the aggregation PortPrototypeObjectRef ObjectReference.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IPPortPrototype TargetAsPPortPrototype
        {
            // Returns null when the current target does not implement IPPortPrototype. The setter
            // routes through Target so that Dest is updated with the new object.
            get { return Target as IPPortPrototype; }

            set { Target = value; }
        }

        /// <summary>
        /// Represents more specific interface TargetAsPrPortPrototype to the traversal role Target in the aggregation PortPrototypeObjectRef ObjectReference.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IPrPortPrototype TargetAsPrPortPrototype
        {
            // Returns null when the target is not an IPrPortPrototype. The setter goes through
            // Target, which updates Dest.
            get { return Target as IPrPortPrototype; }

            set { Target = value; }
        }

        /// <summary>
        /// Represents more specific interface TargetAsRPortPrototype to the traversal role Target in the aggregation PortPrototypeObjectRef ObjectReference.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IRPortPrototype TargetAsRPortPrototype
        {
            // Returns null when the target is not an IRPortPrototype. The setter goes through
            // Target, which updates Dest.
            get { return Target as IRPortPrototype; }

            set { Target = value; }
        }

        /// <summary>
        /// The reference is a leaf, so it visits only itself and never changes the visitor's level.
        /// A deleted reference is skipped entirely.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
        }

        static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in a static field that all
                // instances share. Its interface and property descriptors are taken from the
                // helper types' descriptors.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeObjectRef));
                    _typeDescriptor.XsdName = "PortPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "PortPrototypeObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     PPortPrototype     PrPortPrototype     RPortPrototype";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Add infos about realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add infos about properties
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

                    // BlueprintValue is described by the IRef helper's descriptor, not by the
                    // port-prototype helper's.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns ITypeDescriptor of this object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name takes
            // precedence. Names unknown to both come back as null with found set to false.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "Dest") { found = true; return this.Dest; }
            if (propertyName == "BlueprintValue") { found = true; return this.BlueprintValue; }
			
            found = false;
            return null;
        }


        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true as soon as the base handles the name, so these branches run only for
            // names the base does not handle.
            if (base.SetPropertyValue(propertyName, value)) return true;

            // The unboxing cast throws if value is null or a boxed value of an incompatible type.
            if (propertyName == "Dest") { this.Dest = (PortPrototypeSubtypesEnum)value; return true; }
            // A non-string value becomes null, which removes BLUEPRINT-VALUE from the XML output.
            if (propertyName == "BlueprintValue") { this.BlueprintValue = value as System.String; return true; }
            
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when Dest holds its default.
            xmlWriter.WriteStartAttribute("DEST");
			// Underscores in the enum name become hyphens, so P_PORT_PROTOTYPE is written as
			// "P-PORT-PROTOTYPE".
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // This runs once per attribute with the reader positioned on that attribute. The
            // inverse replacement turns "R-PORT-PROTOTYPE" back into R_PORT_PROTOTYPE. If
            // TryParseEnum fails, Dest keeps its previous value.
            if (xmlReader.LocalName == "DEST")
            {
				PortPrototypeSubtypesEnum newValue;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out newValue, this, "Dest"))
					this.Dest = newValue;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is stored as it is. Attribute names other than DEST and
                // BLUEPRINT-VALUE are ignored here once the base has read them.
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
		}

        #endregion Methods
    }
}
