/*
 * Lazily builds and caches the descriptor for IBswDataSendPolicy, which realizes the API-options
 * chain and declares two reference properties with the same target type. ProvidedDataRef is marked
 * valid, while ProviedeDataRef is marked obsolete in both its description and its life-cycle
 * status. Both accept zero or one variable data prototype reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswDataSendPolicyHelper
	{
		/// <summary>
		/// Null until the first read; the built descriptor is then shared.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswDataSendPolicy));
					_typeDescriptor.XsdName = "IBswDataSendPolicy";
					_typeDescriptor.QualifiedName = "BswDataSendPolicy";
					_typeDescriptor.Description = "The data sent over the BSW Scheduler using this policy.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the instance already stored in the field, so the descriptor lists
					// itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor provided_data_ref = _typeDescriptor.PropertyDescriptors.AddNew();
					provided_data_ref.Name = "ProvidedDataRef";
					provided_data_ref.XsdName = "PROVIDED-DATA-REF";
					provided_data_ref.QualifiedName = "BswDataSendPolicy.providedData";
					provided_data_ref.Description = "The data sent over the BSW Scheduler using this policy.";
					provided_data_ref.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					provided_data_ref.LowerMultiplicity = 0;
					provided_data_ref.UpperMultiplicity = 1;
					provided_data_ref.LifeCycleStatus = "valid";
					// Apart from its names and description, this entry matches the one above
					// except for its life-cycle status, which is set to obsolete.
					IPropertyDescriptor proviede_data_ref = _typeDescriptor.PropertyDescriptors.AddNew();
					proviede_data_ref.Name = "ProviedeDataRef";
					proviede_data_ref.XsdName = "PROVIEDE-DATA-REF";
					proviede_data_ref.QualifiedName = "BswDataSendPolicy.proviedeData";
					proviede_data_ref.Description = "The data sent over the BSW Scheduler using this policy. [LifeCycleStatus = OBSOLETE!!!]";
					proviede_data_ref.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					proviede_data_ref.LowerMultiplicity = 0;
					proviede_data_ref.UpperMultiplicity = 1;
					proviede_data_ref.LifeCycleStatus = "obsolete";
				}
				return _typeDescriptor;
			}
		}
	}
}
