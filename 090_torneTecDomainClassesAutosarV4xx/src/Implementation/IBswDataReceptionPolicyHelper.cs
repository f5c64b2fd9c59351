/*
 * Lazily builds and caches the descriptor for IBswDataReceptionPolicy. It realizes the API-options
 * chain rather than the referrable chain. It declares one optional single reference,
 * ReceivedDataRef, whose target type comes from the variable-data-prototype reference helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswDataReceptionPolicyHelper
	{
		/// <summary>
		/// Set once on the first TypeDescriptor read and reused after that.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswDataReceptionPolicy));
					_typeDescriptor.XsdName = "IBswDataReceptionPolicy";
					_typeDescriptor.QualifiedName = "BswDataReceptionPolicy";
					_typeDescriptor.Description = "Specifies the reception policy for the referred data in sender-receiver communication over the BSW Scheduler. To be used for inter-partition and/or inter-core communication.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field was assigned above, this does not recurse and adds the
					// descriptor under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The only property, added after the interface entries.
					IPropertyDescriptor received_data_ref = _typeDescriptor.PropertyDescriptors.AddNew();
					received_data_ref.Name = "ReceivedDataRef";
					received_data_ref.XsdName = "RECEIVED-DATA-REF";
					received_data_ref.QualifiedName = "BswDataReceptionPolicy.receivedData";
					received_data_ref.Description = "The data received over the BSW Scheduler using this policy.";
					received_data_ref.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					// Allows zero or one received-data reference per policy.
					received_data_ref.LowerMultiplicity = 0;
					received_data_ref.UpperMultiplicity = 1;
					received_data_ref.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
