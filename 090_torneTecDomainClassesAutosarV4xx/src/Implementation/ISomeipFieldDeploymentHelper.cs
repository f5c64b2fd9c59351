// FILENAME : ISomeipFieldDeploymentHelper.cs
//-----------------------------------------------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    /// <summary>
    /// Builds and caches the metadata descriptor for the ISomeipFieldDeployment interface on the
    /// first read of the static getter. It records names, a description, the interface and
    /// lifecycle flags, and eight realized-interface entries: one is the descriptor itself and the
    /// other seven are read from other helpers. It then adds three optional properties. Get and Set
    /// point at the method-deployment descriptor and Notifier points at the event-deployment
    /// descriptor, so the first read can trigger the lazy build of each of those helpers in turn.
    /// </summary>
    public class ISomeipFieldDeploymentHelper
    {
        #region TypeDescriptorBlock
        /// <summary>
        /// Null until the first read, after which it holds the single shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The body runs only while the field is null; once built, the cached descriptor is
                // returned unchanged.
                if (_typeDescriptor == null)
                {
                    // Assigning the field first makes the self-read at the first
                    // realized-interface entry return this instance rather than re-entering the
                    // build and recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ISomeipFieldDeployment));
                    _typeDescriptor.XsdName = @"ISomeipFieldDeployment";
                    _typeDescriptor.QualifiedName = @"SomeipFieldDeployment";
                    _typeDescriptor.Description = @"SOME/IP configuration settings for a Field.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining seven entries each come from another helper, and each read
                    // builds that helper's descriptor on its first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceFieldDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One local is reused for every property, so each block must finish setting
                    // its fields before the next AddNew replaces the reference.
                    IPropertyDescriptor propertyDesc = null;
                    #region Get Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"Get";
                    propertyDesc.XsdName = @"GET";
                    propertyDesc.QualifiedName = @"SomeipFieldDeployment.get";
                    propertyDesc.Description = @"This aggregation represents the setting of the get method. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // Get and Set both point at the method-deployment descriptor, while Notifier
                    // points at the event-deployment descriptor.
                    propertyDesc.TypeDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor);
                    // Optional, with at most one get setting.
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // Get Property Descriptor
                    #region Notifier Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"Notifier";
                    propertyDesc.XsdName = @"NOTIFIER";
                    propertyDesc.QualifiedName = @"SomeipFieldDeployment.notifier";
                    propertyDesc.Description = @"This aggregation represents the settings of the notifier. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    propertyDesc.TypeDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor);
                    propertyDesc.LowerMultiplicity = 0;
                    // Upper bound 1 allows at most one notifier.
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // Notifier Property Descriptor
                    #region Set Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"Set";
                    propertyDesc.XsdName = @"SET";
                    propertyDesc.QualifiedName = @"SomeipFieldDeployment.set";
                    propertyDesc.Description = @"This aggregation represents the settings of the set method This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // Because the helper caches its descriptor, this is the same instance that the
                    // Get property received above.
                    propertyDesc.TypeDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor);
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // Set Property Descriptor
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptorBlock
    }
}
