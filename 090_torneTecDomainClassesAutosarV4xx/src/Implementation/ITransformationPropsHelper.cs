namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationProps.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />This meta-class represents a abstract base class for transformation settings.<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationPropsHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it stays null until the first read of TypeDescriptor builds
        /// it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationProps.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only on the first read, and every later read returns the
                // same instance.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the descriptor is filled in, so the
                    // self-reference below returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationProps));
                    _typeDescriptor.XsdName = "ITransformationProps";
                    _typeDescriptor.QualifiedName = "TransformationProps";
                    _typeDescriptor.Description = "This meta-class represents a abstract base class for transformation settings.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The descriptor lists itself first, then the Identifiable chain down to the
                    // base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
                }
                return _typeDescriptor;
            }
        }
    }
}
