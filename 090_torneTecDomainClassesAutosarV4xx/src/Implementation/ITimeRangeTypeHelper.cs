#pragma warning disable CS1587 // XML comment is not placed on a valid language element

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    #region Type descriptor creation helper class

    /// <summary>
    /// Helper class for type descriptor creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GENERATOR", "1.0.0.0")]
    public class ITimeRangeTypeHelper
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeRangeType));

                    // Initialize XML specific data.
                    _typeDescriptor.XsdName = @"ITimeRangeType";
                    _typeDescriptor.QualifiedName = @"TimeRangeType";
                    _typeDescriptor.Description = @"The timeRange can be specified with the value attribute. Optionally a tolerance can be defined.";
                    _typeDescriptor.IsInterface = true;

                    // Adjust type meta data (needed for cyclic generator references) ...
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Link the type descriptors ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ... and the properties.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor loPropertyDescriptor;
                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "Tolerance";
                    loPropertyDescriptor.XsdName = "TOLERANCE";
                    loPropertyDescriptor.QualifiedName = "TimeRangeType.tolerance";
	                loPropertyDescriptor.Description = "Optional specification of a tolerance." ;
                    loPropertyDescriptor.TypeDescriptors.Add(IAbsoluteToleranceHelper.TypeDescriptor);
                    loPropertyDescriptor.TypeDescriptors.Add(IRelativeToleranceHelper.TypeDescriptor);
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                    loPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    loPropertyDescriptor.Name = "Value";
                    loPropertyDescriptor.XsdName = "VALUE";
                    loPropertyDescriptor.QualifiedName = "TimeRangeType.value";
	                loPropertyDescriptor.Description = "Average value of a date (in seconds)" ;
                    loPropertyDescriptor.LowerMultiplicity = 0;
                    loPropertyDescriptor.UpperMultiplicity = 1;
                    loPropertyDescriptor.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }

    }
    #endregion
}
