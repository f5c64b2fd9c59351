#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeSyncModuleInstantiationHelper
    {
        /// <summary>
        /// Type descriptor instance, which provides the meta data for the type.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets type descriptor instance, which provides the meta data for the type.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncModuleInstantiation));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeSyncModuleInstantiation";
                    _typeDescriptor.QualifiedName = @"TimeSyncModuleInstantiation";
                    _typeDescriptor.Description = @"This meta-class defines the attributes for the Time Synchronization configuration on a specific machine.";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ... and the properties.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor loPropertyDescriptor;
                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "TimeBases";
                    loPropertyDescriptor.XsdName = "TIME-BASES";
                    loPropertyDescriptor.QualifiedName = "TimeSyncModuleInstantiation.timeBase";
	                loPropertyDescriptor.Description = "This aggregation defines the configured Time Bases for Time Synchronization." ;
                    loPropertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseConsumerHelper.TypeDescriptor);
                    loPropertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseProviderHelper.TypeDescriptor);
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }

    }
    #endregion
}
