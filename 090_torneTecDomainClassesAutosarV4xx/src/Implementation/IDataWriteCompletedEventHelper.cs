/*
 * Lazily creates the shared descriptor for IDataWriteCompletedEvent, an event tied to implicit
 * write access. The descriptor lists itself and eleven other interface descriptors, from the event
 * bases through the referable and variation-point ones. It then adds one optional single reference
 * to the variable access that raises the event.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDataWriteCompletedEventHelper
	{
		/// <summary>
		/// Null until first read, afterwards the cached descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataWriteCompletedEvent));
					_typeDescriptor.XsdName = "IDataWriteCompletedEvent";
					_typeDescriptor.QualifiedName = "DataWriteCompletedEvent";
					_typeDescriptor.Description = "This event is raised when an implicit write access was successful or an err" +
					"or occurred.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The nested read sees the field already assigned and returns this instance,
					// not a new one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The list keeps the order of these calls, so the variation-point entry comes
					// last here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "EventSourceRef";
						p.XsdName = "EVENT-SOURCE-REF";
						p.QualifiedName = "DataWriteCompletedEvent.eventSource";
						p.Description = "The referenced VariableAccess raises this DataWriteCompletedEvent when the impl" +
						"icit write access was successful or an error occurred.";
						// The type is the VariableAccess reference helper's descriptor, so the
						// event source is held as a reference object.
						p.TypeDescriptors.Add(IVariableAccessObjectRefHelper.TypeDescriptor);
						// Bounds 0..1 allow an event with no source but never more than one.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
