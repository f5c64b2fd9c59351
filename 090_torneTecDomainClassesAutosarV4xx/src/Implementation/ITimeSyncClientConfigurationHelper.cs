#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeSyncClientConfigurationHelper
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncClientConfiguration));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeSyncClientConfiguration";
                    _typeDescriptor.QualifiedName = @"TimeSyncClientConfiguration";
                    _typeDescriptor.Description = @"Defines the configuration of the time synchronisation client.";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"obsolete";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ... and the properties.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor loPropertyDescriptor;
                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "OrderedMasterLists";
                    loPropertyDescriptor.XsdName = "ORDERED-MASTER-LIST";
                    loPropertyDescriptor.QualifiedName = "TimeSyncClientConfiguration.orderedMaster";
	                loPropertyDescriptor.Description = "Defines a list of ordered NetworkEndpoints. [LifeCycleStatus = OBSOLETE!!!]" ;
                    loPropertyDescriptor.TypeDescriptors.Add(IOrderedMasterHelper.TypeDescriptor);
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
                    loPropertyDescriptor.IsOrdered = true;
                    loPropertyDescriptor.LifeCycleStatus = "obsolete";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "TimeSyncTechnology";
                    loPropertyDescriptor.XsdName = "TIME-SYNC-TECHNOLOGY";
                    loPropertyDescriptor.QualifiedName = "TimeSyncClientConfiguration.timeSyncTechnology";
	                loPropertyDescriptor.Description = "Defines the time synchronisation technology used. [LifeCycleStatus = OBSOLETE!!!]" ;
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
