namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationISignalProps.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />TransformationISignalProps holds all the attributes for the different TransformationTechnologies that are ISignal specific.<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationISignalPropsHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it stays null until the first read of TypeDescriptor builds
        /// it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationISignalProps.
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationISignalProps));
                    _typeDescriptor.XsdName = "ITransformationISignalProps";
                    _typeDescriptor.QualifiedName = "TransformationISignalProps";
                    _typeDescriptor.Description = "TransformationISignalProps holds all the attributes for the different TransformationTechnologies that are ISignal specific.";
                    _typeDescriptor.IsInterface = true;
                    // Of the helpers here, only this descriptor sets a latest binding time,
                    // "postBuild".
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The descriptor lists itself first, followed by the interfaces it inherits.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
                }
                return _typeDescriptor;
            }
        }
    }
}
