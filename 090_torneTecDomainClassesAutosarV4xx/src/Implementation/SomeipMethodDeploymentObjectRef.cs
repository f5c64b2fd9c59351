/*
 * Holds a typed reference to a method deployment element, plus an optional blueprint value string.
 * The target object itself lives in the base class's TargetAsReferrable, and Dest records which
 * kind of target it is. The Target getter hands the stored object back only when Dest names the
 * single known kind. Name-based property access defers to the base class first and then handles
 * Dest and BlueprintValue. XML writing emits DEST with underscores turned into hyphens, and
 * reading reverses that conversion before parsing. The type descriptor is built once, on first
 * use, and shared by every instance.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Enumeration for SomeipMethodDeploymentObjectRef Dest 
    /// </summary>
    public enum SomeipMethodDeploymentSubtypesEnum
    {
        /// <summary>
        /// Used for XSD-serialization of the objects
        /// </summary>
        SOMEIP_METHOD_DEPLOYMENT,

    };

    /// <summary>
    /// Implementation class for SomeipMethodDeploymentObjectRef
    /// </summary>
    public class SomeipMethodDeploymentObjectRef : AutosarObjectRef, ISomeipMethodDeploymentObjectRef
    {
        // Properties and attributes
        SomeipMethodDeploymentSubtypesEnum _dest;
        /// <summary>
        /// A null value means no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        string _blueprintValue;
        /// <summary>
        /// Shared by all instances; it stays null until the TypeDescriptor getter first builds it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        // Constructors
        /// <summary>
        /// Constructor for SomeipMethodDeploymentObjectRef
        /// </summary>
		public SomeipMethodDeploymentObjectRef() : base()
        {
        }
        /// <summary>
        /// Constructor for SomeipMethodDeploymentObjectRef
        /// </summary>
		public SomeipMethodDeploymentObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #region interface ISomeipMethodDeploymentObjectRef

        /// <summary>
        /// Implementation of Dest
        /// </summary>
        public SomeipMethodDeploymentSubtypesEnum Dest
        {
            // A new instance already holds SOMEIP_METHOD_DEPLOYMENT, because an enum field
            // defaults to 0, which is the first member, so Target works before Dest is ever set.
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Implementation of BlueprintValue
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Implementation of Target
        /// </summary>
        public new ISomeipMethodDeployment Target            
        {
            // The default branch is reached only when Dest holds an integer cast that matches no
            // member. The as-cast also yields null when the stored referrable is not an
            // ISomeipMethodDeployment.
            get 
            {
                switch ( Dest )
                {
                case SomeipMethodDeploymentSubtypesEnum.SOMEIP_METHOD_DEPLOYMENT:
                    return TargetAsReferrable as ISomeipMethodDeployment; 
                default:
                    return null;
                }            
            }
            set 
            {
                // The object is stored in the base slot, and Dest is then pinned to the only kind,
                // so the getter's switch will return it.
                TargetAsReferrable = value;
                Dest = SomeipMethodDeploymentSubtypesEnum.SOMEIP_METHOD_DEPLOYMENT;
            }
        }
        #endregion

        #region interface IVisitable

        /// <summary>
        /// Implementation of AcceptVisitor
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role"></param>
        public override void AcceptVisitor(IVisitor visitor, string role=null)
        {
            // A deleted reference is never passed to the visitor.
            if (IsDeleted)
            {
                return;
            }
			// No children, so unlike container classes the visitor level is not changed here.
			visitor.Visit( this, role );
        }
        #endregion
        #region interface IAutosarObject

        /// <summary>
        /// Implements TypeDescriptor
        /// </summary>
        /// <returns></returns>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access, and every later call returns the same instance.
                if ( _typeDescriptor == null )
                {
                    #region create typeDescriptor
                    _typeDescriptor = new TypeDescriptor( typeof( SomeipMethodDeploymentObjectRef ) );
                    // For this reference type XsdName is the class name rather than a hyphenated
                    // XML tag, and QualifiedName copies it.
                    _typeDescriptor.XsdName = "SomeipMethodDeploymentObjectRef";
                    _typeDescriptor.QualifiedName = _typeDescriptor.XsdName;
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ISomeipMethodDeploymentObjectRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    // Dest takes its descriptor from the interface helper, while BlueprintValue
                    // reuses the one declared on IRefHelper.
                    _typeDescriptor.PropertyDescriptors.Add( ISomeipMethodDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors[ "Dest" ] );
                    _typeDescriptor.PropertyDescriptors.Add( IRefHelper.TypeDescriptor.PropertyDescriptors[ "BlueprintValue" ] );
                    #endregion
                }
                                    
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// GetTypeDescriptor returns teh static TypeDescriptor instance
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Get the property value
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue( string propertyName, ref bool found)
        {
            // The base class gets the first chance, so any name it knows is never looked up here.
            var result =  base.GetPropertyValue( propertyName, ref found );
            if ( found ) return result;
             
            switch ( propertyName )
            {
                case "Dest": found = true; return Dest;
                case "BlueprintValue": found = true; return BlueprintValue;
                // Unknown names report found = false and return null.
                default: found = false; return null;
            }
        }

        /// <summary>
        /// Set the property value
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue( string propertyName, object value)
        {
            // Names the base class handles return true before the local switch is reached.
            if ( base.SetPropertyValue( propertyName, value) ) return true;
            switch ( propertyName )
            {
                  // This is an unboxing cast, so a null value or a boxed value of an unrelated
                  // type throws instead of being ignored.
                  case "Dest": Dest = (SomeipMethodDeploymentSubtypesEnum) value; break;
                   // A non-string value becomes null through the as-cast, which clears
                   // BlueprintValue rather than throwing.
                   case "BlueprintValue": BlueprintValue = value as string; break;
                default: return false; 
            }
            return true;
        }
        /// <summary>
        /// Writes teh element as XML
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteAttributesAsXml( XmlWriter xmlWriter )
        {
            base.WriteAttributesAsXml( xmlWriter );
            // DEST is always written. For example, SOMEIP_METHOD_DEPLOYMENT is written as
            // SOMEIP-METHOD-DEPLOYMENT.
            xmlWriter.WriteStartAttribute( "DEST" );
            xmlWriter.WriteString ( Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // BLUEPRINT-VALUE is optional and is skipped when the value is null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );
                xmlWriter.WriteString ( BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        /// <summary>
        /// Reads teh element data from a XmlReader
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadAttributesFromXml( XmlReader xmlReader )
        {
            base.ReadAttributesFromXml( xmlReader );
            // Handles the one attribute the reader is positioned on, after the base class has seen
            // it.
            switch ( xmlReader.LocalName )
            {
                case "DEST":
                    SomeipMethodDeploymentSubtypesEnum destValue;
                    // Hyphens go back to underscores before parsing, so SOMEIP-METHOD-DEPLOYMENT
                    // parses as SOMEIP_METHOD_DEPLOYMENT. If parsing fails, Dest keeps its current
                    // value.
                    if ( XmlFormatUtilities.TryParseEnum<SomeipMethodDeploymentSubtypesEnum>( xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest" ) )
                        Dest = destValue;
                    break; 
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString(); 
                    break; 
                // Attributes with any other name are left untouched here.
                default: return;
            }
        }
        #endregion
    }
}
