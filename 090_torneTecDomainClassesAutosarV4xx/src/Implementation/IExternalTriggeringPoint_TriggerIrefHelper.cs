/*
 * Builds on first read, and then caches, the descriptor for IExternalTriggeringPoint_TriggerIref.
 * It records the type's names, description, status and realized interfaces, and one optional
 * property that holds a trigger-in-atomic-software-component instance reference.
 */
#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExternalTriggeringPoint_TriggerIrefHelper
	{
		/// <summary>
		/// Holds the descriptor once built; null before the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
				   _typeDescriptor = new TypeDescriptor(typeof(IExternalTriggeringPoint_TriggerIref));
				   _typeDescriptor.XsdName = "IExternalTriggeringPoint_TriggerIref";
				   // Unlike the other helpers, the qualified name keeps the leading "I" and equals
				   // XsdName.
				   _typeDescriptor.QualifiedName = "IExternalTriggeringPoint_TriggerIref";
				   _typeDescriptor.Description = "Interface for class ExternalTriggeringPoint_TriggerIref.";
				   _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Yields this descriptor through the already-set field; the only ancestor
					// listed after it is IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// This property gets a Name, XsdName, element type, 0..1 bounds and status.
					// Unlike every property in the other helpers, it is given no QualifiedName or
					// Description.
					IPropertyDescriptor PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef.Name = "PTriggerInAtomicSwcTypeInstanceRef";
					PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef.XsdName = "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF";
					PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef.TypeDescriptors.Add(IPTriggerInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
					PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef.LowerMultiplicity = 0;
					PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef.UpperMultiplicity = 1;
					PropertyDescriptor_PTriggerInAtomicSwcTypeInstanceRef.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}
