/*
 * Lazily builds and caches the descriptor for the element interface of the required com-spec
 * choice collection. It records schema names and three realized interfaces, itself included, and
 * no property descriptors. Its description names the same eight element types that the
 * RequiredComSpecs property in IAbstractRequiredPortPrototypeHelper lists as type descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractRequiredPortPrototype_RequiredComSpecHelper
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
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractRequiredPortPrototype_RequiredComSpec));

					_typeDescriptor.XsdName = @"IAbstractRequiredPortPrototype_RequiredComSpec";
					// As in the provided-side element helper, the qualified name repeats the
					// XsdName and keeps the leading I.
					_typeDescriptor.QualifiedName = @"IAbstractRequiredPortPrototype_RequiredComSpec";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ClientComSpec     ModeSwitchReceiverComSpec     NonqueuedReceiverComSpec     NvRequireComSpec     ParameterRequireComSpec     PersistencyDataRequiredComSpec     PersistencyFileRequiredComSpec     QueuedReceiverComSpec";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);					
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
