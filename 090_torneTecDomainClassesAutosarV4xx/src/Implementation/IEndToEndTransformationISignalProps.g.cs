namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEndToEndTransformationISignalPropsHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEndToEndTransformationISignalProps));
                    _typeDescriptor.XsdName = "IEndToEndTransformationISignalProps";
                    _typeDescriptor.QualifiedName = "EndToEndTransformationISignalProps";
                    _typeDescriptor.Description = "Holds all the ISignal specific attributes for the EndToEndTransformer.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ITransformationISignalPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EndToEndTransformationISignalPropsVariants";
                    propertyDescriptor.XsdName = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS";
                    propertyDescriptor.QualifiedName = "EndToEndTransformationISignalProps.endToEndTransformationISignalPropsVariant";
                    propertyDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    propertyDescriptor.TypeDescriptors.Add(Implementation.IEndToEndTransformationISignalPropsConditionalHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor.IsSplitable = new System.Nullable<bool>(true);
                    propertyDescriptor.Splitkey = "endToEndTransformationISignalPropsVariant, endToEndTransformationISignalPropsVariant.variationPoint.shortLabel";
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
