/*
 * Lazily builds and caches the descriptor for the element interface of the provided com-spec
 * choice collection. It sets schema names and three realized interfaces, including itself, and
 * adds no property descriptors. The allowed element types appear only in its description text. The
 * ProvidedComSpecs property in IAbstractProvidedPortPrototypeHelper lists those same seven types
 * as type descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractProvidedPortPrototype_ProvidedComSpecHelper
	{	
        #region Fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractProvidedPortPrototype_ProvidedComSpec));

					_typeDescriptor.XsdName = @"IAbstractProvidedPortPrototype_ProvidedComSpec";
					// Unlike the other helpers, this qualified name is the same as the XsdName and
					// keeps the leading I.
					_typeDescriptor.QualifiedName = @"IAbstractProvidedPortPrototype_ProvidedComSpec";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     FieldSenderComSpec     ModeSwitchSenderComSpec     NonqueuedSenderComSpec     NvProvideComSpec     ParameterProvideComSpec     QueuedSenderComSpec     ServerComSpec";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);					
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
