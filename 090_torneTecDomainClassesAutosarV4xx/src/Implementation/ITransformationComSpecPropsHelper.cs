namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationComSpecProps.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />TransformationComSpecProps holds all the attributes for transformers that are port specific.<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationComSpecPropsHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it stays null until the first read of TypeDescriptor builds
        /// it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationComSpecProps.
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
                    // self-reference a few lines down gets this instance back instead of
                    // recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationComSpecProps));
                    _typeDescriptor.XsdName = "ITransformationComSpecProps";
                    _typeDescriptor.QualifiedName = "TransformationComSpecProps";
                    _typeDescriptor.Description = "TransformationComSpecProps holds all the attributes for transformers that are port specific.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The descriptor lists itself first among its realized interfaces, then the
                    // interfaces it inherits.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
                }
                return _typeDescriptor;
            }
        }
    }
}
