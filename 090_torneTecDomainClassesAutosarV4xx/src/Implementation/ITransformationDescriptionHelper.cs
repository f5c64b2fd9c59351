namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationDescription.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />The TransformationDescription is the abstract class that can be used by specific transformers to add transformer specific properties.<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationDescriptionHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it stays null until the first read of TypeDescriptor builds
        /// it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationDescription.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only on the first read, and every later read returns the
                // same instance.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the descriptor is filled in, so reading
                    // TypeDescriptor again while filling it returns this instance instead of
                    // rebuilding it.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationDescription));
                    _typeDescriptor.XsdName = "ITransformationDescription";
                    _typeDescriptor.QualifiedName = "TransformationDescription";
                    _typeDescriptor.Description = "The TransformationDescription is the abstract class that can be used by specific transformers to add transformer specific properties.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The descriptor lists itself first; the other entries are the interfaces it
                    // inherits.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
					// Listed apart from the base chain above, this marks the type as able to carry
					// a variation point.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 
                }
                return _typeDescriptor;
            }
        }
    }
}
