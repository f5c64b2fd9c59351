/*
 * Builds on first read, and then reuses, the descriptor for the configuration-class interface that
 * gives a parameter's or reference's value configuration class per configuration variant. It
 * realizes three descriptors: itself, the abstract configuration-class descriptor and the base
 * object descriptor.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEcucValueConfigurationClass

	public class IEcucValueConfigurationClassHelper
	{
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the Add calls, so the self-reference below returns this
                    // object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucValueConfigurationClass));
                    _typeDescriptor.XsdName = "IEcucValueConfigurationClass";
                    _typeDescriptor.QualifiedName = "EcucValueConfigurationClass";
                    _typeDescriptor.Description = "Specifies the ValueConfigurationClass of a parameter/reference for each ConfigurationVariant of the EcucModuleDef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor under construction to its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucValueConfigurationClassHelper.TypeDescriptor);
                    // Links to the shared abstract configuration-class descriptor, building it on
                    // first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractConfigurationClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
	}
	#endregion

}
