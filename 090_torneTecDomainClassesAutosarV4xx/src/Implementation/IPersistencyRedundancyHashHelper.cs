/*
 * Lazily builds and caches the metadata descriptor for the IPersistencyRedundancyHash interface.
 * Its realized interfaces are the checksum and handling descriptors, so AlgorithmFamily, Length
 * and Scope come from them. It adds one optional property of its own, InitializationVectorLength.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyRedundancyHashHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Null until the first read, after which every caller gets this same descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		#endregion

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-reference below so that read returns instead of
					// re-entering this branch.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyRedundancyHash));

					_typeDescriptor.XsdName = "IPersistencyRedundancyHash";
					_typeDescriptor.QualifiedName = "PersistencyRedundancyHash";
					_typeDescriptor.Description = @"This meta-class formally describes the usage of a Hash for the implementation of redundancy.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading the checksum helper here builds it if needed. Together with the next
					// line, the handling descriptor is reached both directly and through the
					// checksum descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region "InitializationVectorLength"
					// The only property beyond those of the checksum descriptor; as with the
					// checksum values, no TypeDescriptors entry is attached.
					IPropertyDescriptor initializationVectorLength = _typeDescriptor.PropertyDescriptors.AddNew();
					initializationVectorLength.Name = "InitializationVectorLength";
					initializationVectorLength.XsdName = "INITIALIZATION-VECTOR-LENGTH";
					initializationVectorLength.QualifiedName = "PersistencyRedundancyHash.initializationVectorLength";
					initializationVectorLength.Description =
        @"Length of the initialization vector.";
					// 0 to 1: the initialization vector length may be omitted.
					initializationVectorLength.LowerMultiplicity = 0;
					initializationVectorLength.UpperMultiplicity = 1;
					initializationVectorLength.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyRedundancyHashHelper
}//namespace
