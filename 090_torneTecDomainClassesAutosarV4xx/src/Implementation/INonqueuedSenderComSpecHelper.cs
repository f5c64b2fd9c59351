/*
 * Builds and caches the metadata descriptor for INonqueuedSenderComSpec, which holds the
 * sender-side settings of non-queued communication. The first read of TypeDescriptor creates it,
 * lists four realized interfaces (itself included), and appends two optional single-valued
 * properties, a data filter and an initial value. Later reads return the cached object. It follows
 * the same pattern as the receiver-side helper but has fewer properties, and its filter property
 * is named DataFilter rather than Filter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   Helper class that contains all relevant property descriptors for modeling
	///   interface <see cref="INonqueuedSenderComSpec"/>.
	/// </summary>
	/// <remarks> Communication attributes for non-queued sender/receiver
	/// communication (sender side) </remarks>
	public class INonqueuedSenderComSpecHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read and is then returned on every call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor; 

		/// <summary> 
		///   Provides the interface descriptor of the class
		///   <see cref="INonqueuedSenderComSpec"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be assigned before the self-reference below. That nested read
					// of TypeDescriptor then returns this instance instead of starting the build
					// again.
					_typeDescriptor = new TypeDescriptor(typeof (INonqueuedSenderComSpec));
					_typeDescriptor.XsdName = "INonqueuedSenderComSpec";
					_typeDescriptor.QualifiedName = "NonqueuedSenderComSpec";
					_typeDescriptor.Description = "Communication attributes for non-queued sender/receiver communication (sender side)";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// DataFilter's only allowed type comes from IDataFilterHelper. Its XsdName is
					// DATA-FILTER, whereas the receiver side uses FILTER.
					var dataFilter = _typeDescriptor.PropertyDescriptors.AddNew();
     				dataFilter.Name="DataFilter";
     				dataFilter.XsdName="DATA-FILTER";
     				dataFilter.QualifiedName="NonqueuedSenderComSpec.dataFilter";
     				dataFilter.Description="The applicable filter algorithm for filtering the value of the corresponding dataElement.";
					dataFilter.TypeDescriptors.Add(IDataFilterHelper.TypeDescriptor);
     				dataFilter.LowerMultiplicity=0;
     				dataFilter.UpperMultiplicity=1;
     				dataFilter.LifeCycleStatus="valid";
					var initValue = _typeDescriptor.PropertyDescriptors.AddNew();
     				initValue.Name="InitValue";
     				initValue.XsdName="INIT-VALUE";
     				initValue.QualifiedName="NonqueuedSenderComSpec.initValue";
     				initValue.Description="Initial value to be sent if sender component is not yet fully initialized, but receiver needs data already. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// These are the same twelve value-specification types as the receiver's
					// InitValue and TimeoutSubstitutionValue, in the same order. Reading each
					// helper builds its descriptor on first use.
					initValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
     				initValue.LowerMultiplicity=0;
     				initValue.UpperMultiplicity=1;
     				initValue.LifeCycleStatus="valid";
				}
				// Returns the cached descriptor, which after the first call already holds both
				// properties.
				return _typeDescriptor;
			}
		}
	}
}
