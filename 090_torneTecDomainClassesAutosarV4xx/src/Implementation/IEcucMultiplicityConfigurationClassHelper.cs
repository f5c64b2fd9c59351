/*
 * Builds and caches, on first read, the descriptor for IEcucMultiplicityConfigurationClass,
 * recording three realized interfaces (itself, the abstract configuration class and the base
 * object) and no properties of its own.
 */
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type description of the IEcucMultiplicityConfigurationClass.
    /// </summary>
    public class IEcucMultiplicityConfigurationClassHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type description for the IEcucMultiplicityConfigurationClass
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the Adds, so the self-reference that follows
                    // returns this same object instead of recursing.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IEcucMultiplicityConfigurationClass)) {
                    XsdName = @"IEcucMultiplicityConfigurationClass",
                    QualifiedName = @"EcucMultiplicityConfigurationClass",
                    Description = @"Specifies the MultiplicityConfigurationClass of a parameter/reference or a container for each ConfigurationVariant of the EcucModuleDef.",
                    IsInterface = true,
                    LifeCycleStatus = @"valid"};
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IEcucAbstractConfigurationClassHelper.TypeDescriptor);
                    ((ICollection<Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Every read after the first returns this cached object.
                return _typeDescriptor;
            }
        }
    }
}
