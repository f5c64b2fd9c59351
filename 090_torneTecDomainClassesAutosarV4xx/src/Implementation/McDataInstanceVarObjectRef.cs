/*
 * A subclass of McDataInstanceObjectRef that adds no data of its own. Its type description says it
 * gives McDataInstanceVarRef elements a distinct type in choice collections. It keeps all base
 * behaviour, including Dest, BlueprintValue and XML handling. It differs only in the type it
 * reports: its own visitor dispatch and its own lazily built TypeDescriptor, which names
 * McDataInstanceObjectRef as the base type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class McDataInstanceVarObjectRef:McDataInstanceObjectRef, IMcDataInstanceVarObjectRef
    {
        #region Fields
        /// <summary>
        /// A separate static cache from the base class's field, so each class keeps its own
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        
        #region Constructors
        public McDataInstanceVarObjectRef():base()
        {
        }
        
        public McDataInstanceVarObjectRef(IAutosarObjectBase parent):base(parent)
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Visit is called with McDataInstanceVarObjectRef as the type argument, so visitors can
        /// handle it apart from the plain reference.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!IsDeleted)
            {
                visitor.Visit<McDataInstanceVarObjectRef>(this, role);
            }
        }
        
        /// <summary>
        /// The new modifier hides the base static property, so
        /// McDataInstanceObjectRef.TypeDescriptor still returns the base descriptor, while
        /// GetTypeDescriptor on this instance returns this one. Unlike the base, no property
        /// descriptors are added here.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(McDataInstanceVarObjectRef));
                    _typeDescriptor.XsdName = "McDataInstanceVarObjectRef";
                    _typeDescriptor.QualifiedName = "McDataInstanceVarObjectRef";
                    _typeDescriptor.Description = "This class wraps a value of type McDataInstanceObjectRef as an object. This class is needed in choice collections to provide a unique type for McDataInstanceVarRef elements. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.BaseTypeDescriptor = McDataInstanceObjectRef.TypeDescriptor;
                    ((TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcDataInstanceVarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Adds no properties: every name resolves through the base class, and unknown names end
        /// with found false and null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns whatever the base returns, since this class has no properties of its own.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
