using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A typed reference to a mode declaration. The DEST attribute records the kind of the target,
    /// and BlueprintValue is kept only as a plain string.
    /// </summary>
    public class ModeDeclarationObjectRef : AutosarObjectRef, IModeDeclarationObjectRef
    {
        #region Members based upon stereotype attributes
        private ModeDeclarationSubtypesEnum _dest;
        private string _blueprintValue;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ModeDeclarationObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">parent Autosar object</param>
        public ModeDeclarationObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties based upon stereotype attributes
        /// <summary>
        /// Corresponds to attribute Dest of IRef.
        /// </summary>
        public ModeDeclarationSubtypesEnum Dest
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
        /// Corresponds to attribute BlueprintValue of IRef.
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
        #endregion // Properties based upon stereotype attributes

        #region Properties implemented for abstract super classes
        /// <summary>
        /// The referenced target object.
        /// </summary>
        public IModeDeclaration Target
        {
            get
            {
                // The target is returned only while Dest names the mode declaration kind. With any
                // other Dest value the getter yields null even when a target object is stored.
                if (Dest == ModeDeclarationSubtypesEnum.MODE_DECLARATION)
                {
                    return TargetAsReferrable as IModeDeclaration;
                }

                return null;
            }
            set
            {
                // The hard cast throws for a value that does not implement
                // IAutosarReferrableObject. A null value clears the target but still sets Dest.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                // Dest is set after the target, so a read straight after this assignment returns
                // the object just assigned.
                Dest = ModeDeclarationSubtypesEnum.MODE_DECLARATION;
            }
        }

        #endregion
        #region Methods for child creation

        #endregion
        #region Methods from abstract super classes

        /// <summary>
        /// Calls the Visit method the visitor with itself. When the visit method returns, it visits its children.
        /// </summary>
        /// <param name="visitor">visitor object accepted by this object</param>
        /// <param name="role">String representing the context of the property relative to the object being visited. </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no children to visit, so only the reference itself is reported.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion // Methods from abstract super classes

        #region Type Descriptor
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached in a static field without a lock.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationObjectRef));
                    _typeDescriptor.XsdName = "ModeDeclarationObjectRef";
                    _typeDescriptor.QualifiedName = "ModeDeclarationObjectRef";

                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Usable interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Property accessors
        /// <summary>
        /// Returns the value of the specified property.
        /// This method should be implemented in all sub classes to support direct access.
        /// If the specified property name doesn't exist within the class, the call should be forewarded to the super class.
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <param name="found">returned flag to indicate if the specified property was found within the class structure</param>
        /// <returns>value of the specified property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name shadows
            // Dest and BlueprintValue.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            { 
                return result; 
            }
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
            } // end switch
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// This method should be implemented in all sub classes to support direct access.
        /// If the specified property name doesn't exist within the class, the call should be forewarded to the super class.
        /// </summary>
        /// <param name="propertyName">name of targeted property</param>
        /// <param name="value">new value of targeted property</param>
        public override bool  SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // This is an unboxing cast, so a null value or a value of any other type
                    // throws instead of returning false.
                    Dest = (ModeDeclarationSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            } // end switch
            return false;
        }
        #endregion
        #region DeleteChild

        #endregion // DeleteChild
        
        #region XML Read / Write
        /// <summary>
        /// Writes the attributes of this instance as XML (using the ARXML 4.0.3 format) to the writer specified (xmlWriter).
        /// </summary>
        /// <param name="xmlWriter">the current xml writer</param>
        /// <remarks>This method should be implemented in all sub classes to support the XML serialization.</remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Dest
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores and the XML uses hyphens. For example
            // MODE_DECLARATION is written as MODE-DECLARATION. DEST is always written, even when
            // Dest holds its default value.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BlueprintValue
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the attributes from the current XML reader and initializes this instance accordingly.
        /// </summary>
        /// <param name="xmlReader">the current xml reader</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // This is called once for each attribute. Each branch handles one name and returns,
            // and any other attribute name is ignored here.
            base.ReadAttributesFromXml(xmlReader);

            // Dest
            if (xmlReader.LocalName == "DEST")
            {
                ModeDeclarationSubtypesEnum enumDest;
                // Hyphens are turned back into underscores to reverse the writer's mapping. When
                // the text does not parse, Dest keeps its previous value and the failure is passed
                // to the shared parser together with this object and the property name.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumDest, this, "Dest"))
                {
                    Dest = enumDest;
                }
                return;
            }
            // BlueprintValue
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
