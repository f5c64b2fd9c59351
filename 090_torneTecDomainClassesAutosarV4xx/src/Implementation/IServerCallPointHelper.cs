/*
 * Builds the descriptor for IServerCallPoint once and caches it in a static field. It records the
 * names and description, eleven realized interface descriptors starting with itself, and two
 * optional single-valued properties. The first, OperationIref, is typed by an instance-reference
 * descriptor. The second, Timeout, has no type descriptor. Every helper named here is read during
 * the first build and is built at that point if it has not been already.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface IServerCallPoint.
	/// </summary>
	public  class IServerCallPointHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface IServerCallPoint.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					// The field is assigned before the realized-interface reads below, so any
					// chain of reads that leads back to this helper gets this same instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServerCallPoint));
					_typeDescriptor.XsdName = @"IServerCallPoint";
					_typeDescriptor.QualifiedName = @"ServerCallPoint";
					_typeDescriptor.Description = @"If a RunnableEntity owns a ServerCallPoint it is entitled to invoke a particular ClientServerOperation of a specific RPortPrototype of the corresponding AtomicSwComponentType";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The self-entry returns the partly built object already held in the field.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServerCallPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// OperationIref is typed by an instance-reference descriptor instead of a
						// plain object reference, and its 0..1 bounds make it optional.
						propDescriptor.Name = @"OperationIref";
						propDescriptor.XsdName = @"OPERATION-IREF";
						propDescriptor.QualifiedName = @"ServerCallPoint.operation";
						propDescriptor.Description = @"The operation that is called by this runnable.";
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IROperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Timeout has no type descriptor attached, and its bounds of 0..1 make it
						// optional and single-valued.
						propDescriptor.Name = @"Timeout";
						propDescriptor.XsdName = @"TIMEOUT";
						propDescriptor.QualifiedName = @"ServerCallPoint.timeout";
						propDescriptor.Description = @"Time in seconds before the server call times out and returns with an error message. It depends on the call type (synchronous or asynchronous) how this is reported.";
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
