#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeBaseResourceObjectRefHelper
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeBaseResourceObjectRef));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeBaseResourceObjectRef";
                    _typeDescriptor.QualifiedName = @"TimeBaseResourceRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SynchronizedTimeBaseConsumer     SynchronizedTimeBaseProvider";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ... and the properties.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor loPropertyDescriptor;
                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "Dest";
                    loPropertyDescriptor.XsdName = "DEST";
	                loPropertyDescriptor.Description = "Attribute DEST." ;
                    loPropertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseConsumerHelper.TypeDescriptor);
                    loPropertyDescriptor.TypeDescriptors.Add(ISynchronizedTimeBaseProviderHelper.TypeDescriptor);
                    loPropertyDescriptor.LowerMultiplicity = 1;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }

    }
    #endregion
}
