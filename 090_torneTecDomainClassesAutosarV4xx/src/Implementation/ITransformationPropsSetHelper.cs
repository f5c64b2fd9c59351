/*
 * Lazily builds and caches the metadata descriptor for ITransformationPropsSet, a packageable
 * collection of transformation settings. It lists a long, flat chain of realized interface
 * descriptors, ending with IHasVariationPoint. It defines one aggregation, TRANSFORMATION-PROPSS,
 * which may hold any number of items of three kinds. Each descriptor it references comes from
 * another helper's static getter, so the first read here can start builds in those helpers too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationPropsSet.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />Collection of TransformationProps.<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationPropsSetHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationPropsSet.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before anything reads TypeDescriptor, so the self-entry
                    // below returns this object rather than triggering a new build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationPropsSet));
                    _typeDescriptor.XsdName = "ITransformationPropsSet";
                    _typeDescriptor.QualifiedName = "TransformationPropsSet";
                    _typeDescriptor.Description = "Collection of TransformationProps.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // The realized list is flat: ancestors such as IReferrable and IAutosarObject
                    // are added directly, next to the upload, package and collectable element
                    // descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
					// IHasVariationPoint is added after the main chain, the same way
					// ITransformationDescriptionHelper adds it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 
					
                    // Aggregation TRANSFORMATIONPROPSS
                    IPropertyDescriptor newInstancePropertyDescriptorProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    newInstancePropertyDescriptorProperty0.Name = "TransformationPropss";
                    newInstancePropertyDescriptorProperty0.XsdName = "TRANSFORMATION-PROPSS";
                    // Three item descriptors make this a choice collection. The same three types
                    // appear in the ITransformationPropsSet_TransformationProps description and as
                    // the DEST targets of ITransformationPropsObjectRef.
                    newInstancePropertyDescriptorProperty0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApSomeipTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty0.QualifiedName = "TransformationPropsSet.transformationProps";
					newInstancePropertyDescriptorProperty0.Description = "Transformer specific configuration properties.";
                    // A range of 0 to int.MaxValue allows an empty set or any count. Unlike the
                    // DataPrototypeTransformationPropss list, this one sets no IsSplitable or
                    // Splitkey.
                    newInstancePropertyDescriptorProperty0.LowerMultiplicity = 0;
                    newInstancePropertyDescriptorProperty0.UpperMultiplicity = int.MaxValue;
                    newInstancePropertyDescriptorProperty0.LifeCycleStatus = "valid";
                    
                }
                // Returns the cached descriptor with its single aggregation already in place.
                return _typeDescriptor;
            }
        }
    }
}
