using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class. 
    /// Valid target types are:
    /// CustomCppImplementationDataType
    /// StdCppImplementationDataType
    /// </summary>
    public class CppImplementationDataTypeObjectRef : AutosarObjectRef, ICppImplementationDataTypeObjectRef
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public CppImplementationDataTypeObjectRef()
        {
        }

        /// <summary>
        /// Creates a new instance with the given parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CppImplementationDataTypeObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Properties

        private CppImplementationDataTypeSubtypesEnum _dest;

        /// <summary>
        /// Gets or sets the DEST attribute
        /// </summary>
        public CppImplementationDataTypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        private string _blueprintValue;

        /// <summary>
        /// Gets or sets the BLUEPRINT-VALUE attribute
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }


        /// <summary>
        /// Gets or sets the target object. Dest is updated accordingly.
        /// </summary>
        public ICppImplementationDataType Target
        {
            get
            {
                // Only these four Dest values yield the stored target; any other Dest value makes
                // the getter return null even when a target is stored.
                if (Dest == CppImplementationDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ICppImplementationDataType;
                }
                if (Dest == CppImplementationDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ICppImplementationDataType;
                }
                if (Dest == CppImplementationDataTypeSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE)
                {
                    return this.TargetAsReferrable as ICppImplementationDataType;
                }
                if (Dest == CppImplementationDataTypeSubtypesEnum.UNSPECIFIED)
                {
                    return this.TargetAsReferrable as ICppImplementationDataType;
                }
                return null;
            }
            set
            {
                // The target is stored before Dest is derived from its runtime type, so Dest
                // follows the last assigned object.
                this.TargetAsReferrable = value;
                // The custom subtype is tested before the std subtype, so an object implementing
                // both interfaces is recorded as custom.
                if (value is ICustomCppImplementationDataType)
                {
                    Dest = CppImplementationDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value is IStdCppImplementationDataType)
                {
                    Dest = CppImplementationDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else if (value != null)
                {
                    // Any other non-null target falls back to the generic subtype, so Dest always
                    // records the most specific kind the setter can recognise.
                    Dest = CppImplementationDataTypeSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE;
                }
                else
                {
                    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Gets or sets the target object as CustomCppImplementationDataType. Dest is updated accordingly.
        /// </summary>
        public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
        {
            get
            {
                return Target as ICustomCppImplementationDataType;
            }
            set
            {
                Target = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the target object as StdCppImplementationDataType. Dest is updated accordingly.
        /// </summary>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
        {
            get
            {
                return Target as IStdCppImplementationDataType;
            }
            set
            {
                Target = value;
            }
        }
        #endregion

        #region Methods

       #region Implementation: IAutosarObjectInternal

        /// <summary>
        /// Accept visitor interface for visitor/recursive walk pattern.
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        /// <param name="role">The role this class plays in the current context of an ancestor class.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped entirely, so visitors never see them.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }
        #endregion

        #region Implementation: IAutosarObject

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor which represents the type at run-time.
        /// </summary>
        /// <value>
        /// The type descriptor which represents the type at run-time.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and then cached for all
                // instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CppImplementationDataTypeObjectRef));
                    _typeDescriptor.XsdName = @"CppImplementationDataTypeObjectRef";
                    _typeDescriptor.QualifiedName = @"CppImplementationDataTypeObjectRef";
                    _typeDescriptor.Description = @"Object reference class. Valid target types are:     CustomCppImplementationDataType     StdCppImplementationDataType";
    					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor which represents the type at run-time.
        /// </summary>
        /// <returns>Type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of property with the according name. This method can generally be used for reading.
        /// </summary>
        /// <param name="propertyName">Name of the property as specified in AUTOSAR.</param>
        /// <returns>The value of the property. Returns null if the property has no value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var baseResult = base.GetPropertyValue(propertyName, ref found);

            // Base properties take precedence, so a base property with the same name hides the one
            // here.
            if (found) return baseResult;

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
        /// Sets the value of property with the according name. This method can generally be used for writing.
        /// </summary>
        /// <param name="propertyName">Name of the property as specified in AUTOSAR.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // The direct cast throws when value is null or not this enum type, unlike the
                // string property, which becomes null on a type mismatch.
                this.Dest= (CppImplementationDataTypeSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue= value as string;
                return true;
            }
	        
            return false;
        }
        #endregion
        #region importer/exporter
        
        /// <summary>
        /// Writes this instance in XML format to an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter
        /// </param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is written on every export, even when Dest still holds its default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names map to XML tokens by turning underscores into hyphens; for example,
            // STD_CPP_IMPLEMENTATION_DATA_TYPE is written as STD-CPP-IMPLEMENTATION-DATA-TYPE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is left out when unset, so an empty string is still written but null
            // is not.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
 		
        /// <summary>
        /// Reads this instance from the XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.
        /// </param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

				// Each call handles the single attribute the reader is positioned on, so the
				// caller must move the reader across the attributes.
				if (xmlReader.LocalName == "DEST")
   				{
					CppImplementationDataTypeSubtypesEnum value;
					// This reverses the hyphen mapping used on export; an unparsable token leaves
					// Dest unchanged, and TryParseEnum is given this object and the property name.
					if (XmlFormatUtilities.TryParseEnum<CppImplementationDataTypeSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
						Dest = value;
   				}
				else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
   				{
						BlueprintValue = xmlReader.ReadContentAsString();
   				}
        }

        #endregion
        #endregion
    }
}
