/*
 * Stores two optional enum settings, a configuration class and a configuration variant, and gives
 * access to them three ways: typed properties, generic access by property name, and reading and
 * writing them as XML. Each value has its own has-flag. Setting a typed property raises that flag,
 * and its getter throws until the flag is set. The generic accessors turn an unset value into null
 * and turn null back into a cleared flag. XML writing emits each element only when its flag is set
 * and turns underscores in the enum name into hyphens. Reading reverses that mapping and expects
 * CONFIG-CLASS before CONFIG-VARIANT.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    ///<summary>
    /// Specifies the ValueConfigurationClass of a parameter/reference for
    /// each ConfigurationVariant of the EcucModuleDef.
    ///</summary>
    public  class EcucValueConfigurationClass : AutosarObject,  IEcucValueConfigurationClass
    {
        #region API
        #region Constructors
        public EcucValueConfigurationClass()
            : base() {}
        
        public EcucValueConfigurationClass(IAutosarObjectBase parent)
            : base(parent) {}
        
        #endregion
        #region Properties
        
        /// <summary>
        /// The getter throws AutosarPropertyValueNotSetException while HasConfigClass is false, so
        /// callers test the flag first. The setter always raises the flag, whatever value it
        /// stores.
        /// </summary>
        public EcucConfigurationClassEnum ConfigClass {
            get {
                // Check for existing value
                if ( ! HasConfigClass )
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'EcucValueConfigurationClass.ConfigClass' " +
                        "failed. A value must be assigned first."
                        );
                }
                // return the current value of property
                return _configClass;
            }
            set {
                _configClass = value;
                HasConfigClass = true;
                }
        }
        
        /// <summary>
        /// Setting this to false hides the value without resetting _configClass. Setting it to true
        /// exposes whatever the field holds, which is the enum default if ConfigClass was never
        /// assigned.
        /// </summary>
        public bool HasConfigClass {
            get {
                return _hasConfigClass;
                }
            set {
                _hasConfigClass = value;
                }
        }
        
        /// <summary>
        /// This works like ConfigClass. The getter throws until HasConfigVariant is true, and the
        /// setter raises that flag.
        /// </summary>
        public EcucConfigurationVariantEnum ConfigVariant {
            get {
                // Check for existing value
                if ( ! HasConfigVariant )
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'EcucValueConfigurationClass.ConfigVariant' " +
                        "failed. A value must be assigned first."
                        );
                }
                // return the current value of property
                return _configVariant;
            }
            set {
                _configVariant = value;
                HasConfigVariant = true;
                }
        }
        
        public bool HasConfigVariant {
            get {
                return _hasConfigVariant;
                }
            set {
                _hasConfigVariant = value;
                }
        }
        
        #endregion
        #region Methods
        
        /// <summary>
        /// A deleted object is skipped silently. Otherwise the visitor gets exactly one Visit call
        /// for this object with the given role.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if ( IsDeleted )
            {
                return;
            }
            //---------------------------------------
            // Global visit
            //---------------------------------------
            visitor.Visit(this, role);
        }
        #endregion
        #endregion
        #region Implementation
        #region TypeDescriptor
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in the static field, so every
                // instance returns the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucValueConfigurationClass));
                    _typeDescriptor.XsdName = "ECUC-VALUE-CONFIGURATION-CLASS";
                    _typeDescriptor.QualifiedName = "EcucValueConfigurationClass";
                    _typeDescriptor.Description =
                        "Specifies the ValueConfigurationClass of a parameter/reference for " +
                        "each ConfigurationVariant of the EcucModuleDef.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add references to base classes and implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IEcucValueConfigurationClassHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IEcucAbstractConfigurationClassHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor );
                    // Both property descriptors are taken by name from the abstract configuration
                    // class helper. The names "ConfigClass" and "ConfigVariant" must match that
                    // helper's entries as well as the strings tested in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucAbstractConfigurationClassHelper.TypeDescriptor.PropertyDescriptors[ "ConfigClass" ]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IEcucAbstractConfigurationClassHelper.TypeDescriptor.PropertyDescriptors[ "ConfigVariant" ]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region Property handling
        // Generic Property Access

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Check base class
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            // Names known to the base class are resolved there first. Only names it does not
            // report as found reach the checks below.
            if (found)
            {
                return baseResult;
            }
            // Evaluate specific property for this class
            if ( propertyName == "ConfigClass" )
            {
                // found is set to true even when no value is set. Null with found true means a
                // known but unset property, while found false means the name is unknown.
                found = true;
                if ( HasConfigClass )
                {
                    return ConfigClass;
                }
                else
                {
                    return null;
                }
            }
            if ( propertyName == "ConfigVariant" )
            {
                found = true;
                if ( HasConfigVariant )
                {
                    return ConfigVariant;
                }
                else
                {
                    return null;
                }
            }
            // Any other name is reported as not found, and the caller gets null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. True means it already
            // stored the value.
            if (base.SetPropertyValue(propertyName,value) == true)
            {
                return true;
            }
            // Evaluate specific property for this class
            if ( propertyName == "ConfigClass" )
            {
                // Null clears the flag instead of assigning a value. The old enum value stays in
                // _configClass, so setting HasConfigClass back to true would expose it again.
                if ( value == null )
                {
                    HasConfigClass = false;
                    return true;
                }
                // Unboxing needs value to be a boxed EcucConfigurationClassEnum or its underlying
                // integer type. Any other object throws InvalidCastException.
                ConfigClass = (EcucConfigurationClassEnum)value;
                return true;
            }
            if ( propertyName == "ConfigVariant" )
            {
                if ( value == null )
                {
                    HasConfigVariant = false;
                    return true;
                }
                ConfigVariant = (EcucConfigurationVariantEnum)value;
                return true;
            }
           // False tells the caller the property name is unknown to this class and to its base.
           return false;
        }
        #endregion

        #region XML handling
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written before this class's own, in the same order
            // ReadElementsFromXml consumes them.
            base.WriteElementsAsXml(xmlWriter);
            // write element ConfigClassType
            if ( HasConfigClass )
            {
                xmlWriter.WriteStartElement( "CONFIG-CLASS", XmlFormatHelpers.ArNamespaceUrl );
                // Underscores in the enum member name become hyphens in the XML text. For example,
                // a member named A_B is written as A-B.
                xmlWriter.WriteString( string.Empty + ConfigClass.ToString().Replace( "_", "-" ) );
                xmlWriter.WriteEndElement();
            }
            // write element ConfigVariantType
            if ( HasConfigVariant )
            {
                xmlWriter.WriteStartElement( "CONFIG-VARIANT", XmlFormatHelpers.ArNamespaceUrl );
                xmlWriter.WriteString( string.Empty + ConfigVariant.ToString().Replace( "_", "-" ) );
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reading is positional. After the base elements, the reader must sit on CONFIG-CLASS
            // for it to be read; otherwise this block is skipped and the CONFIG-VARIANT check runs
            // on the same node.
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-CLASS" )
            {
                // For an empty element such as <CONFIG-CLASS/>, the property stays unset and only
                // the reader is advanced.
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    //---------------------------------------
                    // Series of characters
                    //---------------------------------------
                    XmlFormatUtilities.CheckTextNode( xmlReader, this, "CONFIG-CLASS" );
                    
                    EcucConfigurationClassEnum myNewSequenceElement; // storage for latest parsed entity
                    
                    // Hyphens are mapped back to underscores before parsing, so A-B becomes A_B.
                    // When TryParseEnum returns false, ConfigClass is not assigned and its flag
                    // keeps its previous state.
                    if ( XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString().Replace( "-", "_" ),
                            out myNewSequenceElement, this, "ConfigClass" ) )
                    {
                        ConfigClass = myNewSequenceElement;
                    }
                    
                }
                
                // read next element node
                xmlReader.Read();
            }
            
            // This mirrors the CONFIG-CLASS block and only matches if that block has already moved
            // the reader past its element.
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIG-VARIANT" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    //---------------------------------------
                    // Series of characters
                    //---------------------------------------
                    XmlFormatUtilities.CheckTextNode( xmlReader, this, "CONFIG-VARIANT" );
                    
                    EcucConfigurationVariantEnum myNewSequenceElement; // storage for latest parsed entity
                    
                    // The same hyphen-to-underscore mapping applies here. A failed parse leaves
                    // ConfigVariant unassigned.
                    if ( XmlFormatUtilities.TryParseEnum( xmlReader.ReadContentAsString().Replace( "-", "_" ),
                            out myNewSequenceElement, this, "ConfigVariant" ) )
                    {
                        ConfigVariant = myNewSequenceElement;
                    }
                    
                }
                
                // read next element node
                xmlReader.Read();
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// Both has-flags start false, so a new instance reports both values as unset and writes
        /// neither XML element.
        /// </summary>
        EcucConfigurationClassEnum _configClass;
        bool _hasConfigClass;
        EcucConfigurationVariantEnum _configVariant;
        bool _hasConfigVariant;
        /// <summary>
        /// This cache is shared by all instances and filled by the TypeDescriptor getter.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        #endregion
        #endregion
    } // of EcucValueConfigurationClass
}
