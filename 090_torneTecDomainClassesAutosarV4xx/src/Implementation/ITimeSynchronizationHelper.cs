#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeSynchronizationHelper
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSynchronization));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeSynchronization";
                    _typeDescriptor.QualifiedName = @"TimeSynchronization";
                    _typeDescriptor.Description = @"Defines the servers / clients in a time synchronised network.";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"obsolete";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ... and the properties.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor loPropertyDescriptor;
                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "TimeSyncClient";
                    loPropertyDescriptor.XsdName = "TIME-SYNC-CLIENT";
                    loPropertyDescriptor.QualifiedName = "TimeSynchronization.timeSyncClient";
	                loPropertyDescriptor.Description = "Configuration of the time synchronisation client. [LifeCycleStatus = OBSOLETE!!!]" ;
                    loPropertyDescriptor.TypeDescriptors.Add(ITimeSyncClientConfigurationHelper.TypeDescriptor);
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "obsolete";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "TimeSyncServer";
                    loPropertyDescriptor.XsdName = "TIME-SYNC-SERVER";
                    loPropertyDescriptor.QualifiedName = "TimeSynchronization.timeSyncServer";
	                loPropertyDescriptor.Description = "Configuration of the time synchronisation server. [LifeCycleStatus = OBSOLETE!!!]" ;
                    loPropertyDescriptor.TypeDescriptors.Add(ITimeSyncServerConfigurationHelper.TypeDescriptor);
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "obsolete";

                }

                return _typeDescriptor;
            }
        }

    }
    #endregion
}
