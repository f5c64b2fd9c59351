/*
 * Lazily builds and caches the descriptor for ITransformationPropsSet_TransformationProps, the
 * interface for items in the choice collection that TransformationPropsSet holds. It defines no
 * properties, so its content is its names plus the list of interfaces it realizes, which begins
 * with ITransformationProps.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationPropsSet_TransformationProps.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />Interface for the elements in a choice collection.<br />Valid element types are:<br />&nbsp;&nbsp;&nbsp;&nbsp;ApSomeipTransformationProps<br />&nbsp;&nbsp;&nbsp;&nbsp;SomeipTransformationProps<br />&nbsp;&nbsp;&nbsp;&nbsp;UserDefinedTransformationProps<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationPropsSet_TransformationPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationPropsSet_TransformationProps.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationPropsSet_TransformationProps));
                    _typeDescriptor.XsdName = "ITransformationPropsSet_TransformationProps";
                    _typeDescriptor.QualifiedName = "ITransformationPropsSet_TransformationProps";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApSomeipTransformationProps     SomeipTransformationProps     UserDefinedTransformationProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					// After ITransformationProps, this adds the same five ancestors that
					// ITransformationPropsHelper lists for itself, so a reader of this list does
					// not need to follow that descriptor's own entries.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
                }
                // Returns the one cached descriptor, built on the first read.
                return _typeDescriptor;
            }
        }
    }
}
