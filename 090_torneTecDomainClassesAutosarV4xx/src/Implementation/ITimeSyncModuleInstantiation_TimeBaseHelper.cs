#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeSyncModuleInstantiation_TimeBaseHelper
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncModuleInstantiation_TimeBase));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeSyncModuleInstantiation_TimeBase";
                    _typeDescriptor.QualifiedName = @"ITimeSyncModuleInstantiation_TimeBase";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SynchronizedTimeBaseConsumer     SynchronizedTimeBaseProvider";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseResourceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // No properties.

                }

                return _typeDescriptor;
            }
        }

    }
    #endregion
}
