/*
 * Keeps a typed reference from a model element to a service field deployment. The target object
 * lives in the base class's TargetAsReferrable slot, and Dest records what kind of deployment it
 * is. Assigning Target works out Dest from the object's interface. Reading Target returns the
 * object only while Dest holds one of four known kinds. The TargetAs views all pass through
 * Target. Dest and BlueprintValue can also be reached by name and are written to and read from XML
 * as the DEST and BLUEPRINT-VALUE attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class ServiceFieldDeploymentObjectRef : AutosarObjectRef, IServiceFieldDeploymentObjectRef 
    {
        #region Fields
    
        /// <summary>
        /// Kind of the referenced field deployment. It is set when Target is assigned or when the
        /// DEST attribute is read, and the Target getter checks it.
        /// </summary>
        private ServiceFieldDeploymentSubtypesEnum _dest;
    
        /// <summary>
        /// Optional text stored with the reference. It becomes an XML attribute only when not null.
        /// </summary>
        private string _blueprintValue;
        #endregion  // Fields
    
        #region Constructors
    
        public ServiceFieldDeploymentObjectRef()
            : base()
        {
        }
    
        public ServiceFieldDeploymentObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion  // Constructors
    
        #region Public properties
        public ServiceFieldDeploymentSubtypesEnum Dest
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
        #endregion // Public properties

        #region Public navigatable properties
        /// <summary>
        /// The stored object is returned as IServiceFieldDeployment only when Dest is one of the
        /// four tested kinds. Any other Dest value returns null, whatever is stored.
        /// </summary>
        public IServiceFieldDeployment Target
        {
            get
            {
                if (Dest == ServiceFieldDeploymentSubtypesEnum.DDS_FIELD_DEPLOYMENT)
                {
                    return TargetAsReferrable as IServiceFieldDeployment;
                }
                if (Dest == ServiceFieldDeploymentSubtypesEnum.SOMEIP_FIELD_DEPLOYMENT)
                {
                    return TargetAsReferrable as IServiceFieldDeployment;
                }
                if (Dest == ServiceFieldDeploymentSubtypesEnum.USER_DEFINED_FIELD_DEPLOYMENT)
                {
                    return TargetAsReferrable as IServiceFieldDeployment;
                }
                if (Dest == ServiceFieldDeploymentSubtypesEnum.SERVICE_FIELD_DEPLOYMENT)
                {
                    return TargetAsReferrable as IServiceFieldDeployment;
                }
                return null;
            }
            set
            { 
                // The target is stored before the kind is worked out. A null value clears the
                // target and keeps Dest.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                
                // The checks run from most specific to least: DDS, then SOME/IP, then
                // user-defined. The first match sets Dest, and any other non-null object is
                // recorded as SERVICE_FIELD_DEPLOYMENT.
                if (value is IDdsFieldDeployment)
                {
                    Dest = ServiceFieldDeploymentSubtypesEnum.DDS_FIELD_DEPLOYMENT;
                    return;
                }
                if (value is ISomeipFieldDeployment)
                {
                    Dest = ServiceFieldDeploymentSubtypesEnum.SOMEIP_FIELD_DEPLOYMENT;
                    return;
                }
                if (value is IUserDefinedFieldDeployment)
                {
                    Dest = ServiceFieldDeploymentSubtypesEnum.USER_DEFINED_FIELD_DEPLOYMENT;
                    return;
                }
                if (value != null)
                {
                    Dest = ServiceFieldDeploymentSubtypesEnum.SERVICE_FIELD_DEPLOYMENT;
                    return; 
                }
                if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
            }
        }
        /// <summary>
        /// Returns null when the target is of another kind. Assigning a non-null value here goes
        /// through Target and sets Dest to DDS_FIELD_DEPLOYMENT.
        /// </summary>
        public IDdsFieldDeployment TargetAsDdsFieldDeployment
        {
            get
            {
                return Target as IDdsFieldDeployment;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Assigning an ISomeipFieldDeployment stores it and sets Dest to SOMEIP_FIELD_DEPLOYMENT.
        /// Reading returns null for other kinds.
        /// </summary>
        public ISomeipFieldDeployment TargetAsSomeipFieldDeployment
        {
            get
            {
                return Target as ISomeipFieldDeployment;
            }
            set
            {
                Target = value;
            }
        }
        /// <summary>
        /// Assigning null through this property clears the target but keeps the previous Dest, as
        /// Target does.
        /// </summary>
        public IUserDefinedFieldDeployment TargetAsUserDefinedFieldDeployment
        {
            get
            {
                return Target as IUserDefinedFieldDeployment;
            }
            set
            {
                Target = value;
            }
        }
        #endregion // Public navigatable properties

        #region IVisitable Members
    
        /// <summary>
        /// Deleted references are skipped. Otherwise the visitor is called with the concrete
        /// reference type.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
    
            visitor.Visit<ServiceFieldDeploymentObjectRef>(this, role);
        }
    
        #endregion
    
        #region IAutosarObject Members
        
        #region Type Descriptor
        
        /// <summary>
        /// Holds the descriptor, which is null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents ServiceFieldDeploymentObjectRef type descriptor.
        /// That should be the same as class corresponding IPackage TypeDescriptor 'XsdName' property.
        /// </summary>    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // On first use the descriptor is chained to the AutosarObjectRef descriptor and
                // registers the interface descriptors it realizes. It takes the existing Dest and
                // BlueprintValue property descriptors from the helper types.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (ServiceFieldDeploymentObjectRef));
                    _typeDescriptor.XsdName = "ServiceFieldDeploymentObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceFieldDeploymentObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     DdsFieldDeployment     SomeipFieldDeployment     UserDefinedFieldDeployment";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
                    _typeDescriptor.PropertyDescriptors.Add(IServiceFieldDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                
                return _typeDescriptor;
            }
        }
    
        #endregion
        
        /// <summary>
        /// All instances share the single static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // IAutosarObject Members
        
        #region Member Functions
    
        /// <summary>
        /// The base class gets the first chance at each name. Null with found false means the name
        /// is unknown here and in the base; null with found true means the property is set to null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
    	{
    		object value = base.GetPropertyValue(propertyName, ref found);
    		if (found)
    		{
    			return value;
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
        /// Returns true once any level handles the name. Dest needs a boxed
        /// ServiceFieldDeploymentSubtypesEnum, and any other type fails the cast. A value that is
        /// not a string sets BlueprintValue to null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
    	{
    	    if (base.SetPropertyValue(propertyName, value))
    	    {
    	        return true;
    	    }
    	
    		if (propertyName == "Dest")
    		{
    			this.Dest = (ServiceFieldDeploymentSubtypesEnum)value;
    			return true;
    		}
    		if (propertyName == "BlueprintValue")
    		{
    			this.BlueprintValue = value as string;
    			return true;
    		}
    		
    		return false;
    	}
    	#endregion // Member Functions
    	#region IXmlFormat Members
    
        /// <summary>
        /// DEST is always written, with underscores turned into hyphens, so DDS_FIELD_DEPLOYMENT is
        /// written as DDS-FIELD-DEPLOYMENT.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);        
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
                
            // A null BlueprintValue writes no attribute, so it stays null when read back.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// The base class handles its own attributes first. Then the reader's current attribute is
        /// matched by local name, and hyphens are turned back into underscores before the enum is
        /// parsed.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {   
            base.ReadAttributesFromXml(xmlReader);      
            if (xmlReader.LocalName == "DEST")
            {
                ServiceFieldDeploymentSubtypesEnum greetValue;
                // When TryParseEnum fails, Dest keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum<ServiceFieldDeploymentSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out greetValue, this, "Dest"))
                {
                    Dest = greetValue;
                }
                return;
            }
            // Any other attribute name leaves this object unchanged.
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        
        #endregion
    }
}
