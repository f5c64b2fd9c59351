namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEndToEndTransformationISignalPropsContentHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEndToEndTransformationISignalPropsContent));
                    _typeDescriptor.XsdName = "IEndToEndTransformationISignalPropsContent";
                    _typeDescriptor.QualifiedName = "EndToEndTransformationISignalProps";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ITransformationISignalPropsContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataIds";
                    propertyDescriptor.XsdName = "DATA-IDS";
                    propertyDescriptor.QualifiedName = "EndToEndTransformationISignalProps.dataId";
                    propertyDescriptor.Description = "This represents a unique numerical identifier. Note: ID is used for protection against masquerading. The details concerning the maximum number of values (this information is specific for each E2E profile) applicable for this attribute are controlled by a semantic constraint that depends on the category of the EndToEndProtection.";
                    propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    propertyDescriptor.IsOrdered = new System.Nullable<bool>(true);
                    propertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DataLength";
                    propertyDescriptor1.XsdName = "DATA-LENGTH";
                    propertyDescriptor1.QualifiedName = "EndToEndTransformationISignalProps.dataLength";
                    propertyDescriptor1.Description = "Length of payload and E2E header in bits.";
                    propertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "MaxDataLength";
                    propertyDescriptor2.XsdName = "MAX-DATA-LENGTH";
                    propertyDescriptor2.QualifiedName = "EndToEndTransformationISignalProps.maxDataLength";
                    propertyDescriptor2.Description = "Maximum length of payload and E2E header in bits.";
                    propertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "MinDataLength";
                    propertyDescriptor3.XsdName = "MIN-DATA-LENGTH";
                    propertyDescriptor3.QualifiedName = "EndToEndTransformationISignalProps.minDataLength";
                    propertyDescriptor3.Description = "Minimum length of payload and E2E header in bits.";
                    propertyDescriptor3.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor3.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "SourceId";
                    propertyDescriptor4.XsdName = "SOURCE-ID";
                    propertyDescriptor4.QualifiedName = "EndToEndTransformationISignalProps.sourceId";
                    propertyDescriptor4.Description = "This attribute represents a unique numerical identifier identifying the source of a certain transmission. In case of C/S communication, this ID uniquely identifies the client. Note: ID is used for protection against masquerading. The details concerning the maximum number of values (this information is specific for each E2E profile) applicable for this attribute are controlled by a semantic constraint that depends on the category of the EndToEndProtection.";
                    propertyDescriptor4.LowerMultiplicity = new System.Nullable<int>(0);
                    propertyDescriptor4.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor4.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
