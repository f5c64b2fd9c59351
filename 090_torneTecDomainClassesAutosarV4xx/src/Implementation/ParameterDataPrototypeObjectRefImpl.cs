using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Modeled implementation class for the Xml element type <get>ParameterDataPrototypeObjectRef</get>.
    /// </summary>
    public partial class ParameterDataPrototypeObjectRef : AutosarObjectRef, IParameterDataPrototypeObjectRef
    {

        /// <summary>
        /// Default constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code. That's why the signature
        /// must not be changed.
        /// </summary>
        public ParameterDataPrototypeObjectRef()
        {
        }
        /// <summary>
        /// Parent removing constructor.
        /// <para></para>
        /// Do not use this constructor for user code. Always use the factory method of that object type
        /// you want to create instead!
        /// <para></para>
        /// This constructor is shared by serializing code and factory code. That's why the signature
        /// must not be changed.
        /// </summary>
        public ParameterDataPrototypeObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The property <see cref="IParameterDataPrototypeObjectRef.Dest"/>.
        /// </summary>
        private ParameterDataPrototypeSubtypesEnum _dest = default(ParameterDataPrototypeSubtypesEnum);
        
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeObjectRef.Dest"/>.
        /// </summary>
        public ParameterDataPrototypeSubtypesEnum Dest  { 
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
        /// The property <see cref="IParameterDataPrototypeObjectRef.BlueprintValue"/>.
        /// </summary>
        private string _blueprintValue = null;
        
        /// <summary>
        /// The property <see cref="IParameterDataPrototypeObjectRef.BlueprintValue"/>.
        /// </summary>
        public string BlueprintValue  { 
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
        /// The property <see cref="IParameterDataPrototypeObjectRef.Target"/>.
        /// </summary>
        public IParameterDataPrototype Target
        {
            get
            {
                // Target is exposed only while Dest names this subtype; any other Dest value
                // yields null even when a referrable is set.
                if (Dest == ParameterDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE)
                {
                    return this.TargetAsReferrable as IParameterDataPrototype;
                }

                return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                // Setting a target also forces Dest, so a later read of Target returns it.
                Dest = ParameterDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
            }
        }

        /// <summary>
        /// Hook method for <see cref="AutosarObject.AcceptVisitor"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // A reference is a leaf for visitors: no children are visited and the depth is not
            // changed.
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the value of the <see cref="TypeDescriptor"/> property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the value of the <see cref="TypeDescriptor"/> property.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) // not yet initialized?
                {
                    // Built once on first access, with Dest taken from the interface helper and
                    // BlueprintValue from the general reference helper.
                    _typeDescriptor = new TypeDescriptor(typeof(ParameterDataPrototypeObjectRef));
                    _typeDescriptor.XsdName = "ParameterDataPrototypeObjectRef";
                    _typeDescriptor.QualifiedName = "ParameterDataPrototypeObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the dynamic type of o this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property identified by its name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found) 
            {
                return baseValue;
            }              
        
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
        
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property identified by its name to the given value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) 
            {
                return true;
            }
            
            if (propertyName == "Dest")
            {
                // Throws if value is null or not this enum type; the cast is not guarded.
                this.Dest = (ParameterDataPrototypeSubtypesEnum)value;
                return true;
            }
        
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string sets BlueprintValue to null, which drops the
                // attribute on write.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hook method for XML serialization.
        /// </summary>
        public override void WriteAttributesAsXml( XmlWriter xmlWriter ) 
        {            
            base.WriteAttributesAsXml(xmlWriter);
        
            
            // write attribute 'Dest'
            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even at the default enum value; underscores become hyphens,
            // so PARAMETER_DATA_PROTOTYPE is written as PARAMETER-DATA-PROTOTYPE.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
        
            
            // write attribute 'BlueprintValue'
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Hook method for XML deserialization.
        /// </summary>
        public override void ReadAttributesFromXml( XmlReader xmlReader )
        {
            base.ReadAttributesFromXml(xmlReader);
 
            if (xmlReader.LocalName == "DEST") 
            {
                ParameterDataPrototypeSubtypesEnum enumValue;
                // Reverses the write mapping by turning hyphens back into underscores; if parsing
                // fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<ParameterDataPrototypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "Dest"))
                {
                    this.Dest = enumValue;
                }
                // Called once per attribute, so each attribute returns after being handled.
                return;
            }
        
            if (xmlReader.LocalName == "BLUEPRINT-VALUE") 
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
