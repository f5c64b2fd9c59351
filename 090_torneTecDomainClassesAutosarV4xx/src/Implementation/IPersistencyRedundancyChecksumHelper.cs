/*
 * Lazily builds and caches the metadata descriptor for the IPersistencyRedundancyChecksum
 * interface. It realizes only itself, the redundancy handling descriptor and IAutosarObject,
 * unlike the package-element chain of the mapping helpers. It declares two optional value
 * properties, AlgorithmFamily and Length. The CRC and hash helpers list this descriptor among
 * their realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyRedundancyChecksumHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Filled on first read of TypeDescriptor and reused by all later reads.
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
					// Set before the lists are populated so the self-reference below finds it.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyRedundancyChecksum));

					_typeDescriptor.XsdName = "IPersistencyRedundancyChecksum";
					_typeDescriptor.QualifiedName = "PersistencyRedundancyChecksum";
					_typeDescriptor.Description = @"Abstract class that defines the common attributes for implementations of redundancy.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Building the handling descriptor here brings in its Scope property through
					// realization.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region "AlgorithmFamily"
					// No entries are added to TypeDescriptors for this property, unlike the
					// reference properties in the mapping helpers.
					IPropertyDescriptor algorithmFamily = _typeDescriptor.PropertyDescriptors.AddNew();
					algorithmFamily.Name = "AlgorithmFamily";
					algorithmFamily.XsdName = "ALGORITHM-FAMILY";
					algorithmFamily.QualifiedName = "PersistencyRedundancyChecksum.algorithmFamily";
					algorithmFamily.Description =
        @"This attribute identifies the algorithm family that is used to execute the CRC/Hash.";
					algorithmFamily.LowerMultiplicity = 0;
					algorithmFamily.UpperMultiplicity = 1;
					algorithmFamily.LifeCycleStatus = "valid";
					#endregion

					#region "Length"
					// The description gives the unit as bits, so for a 32-bit CRC this holds 32.
					IPropertyDescriptor length = _typeDescriptor.PropertyDescriptors.AddNew();
					length.Name = "Length";
					length.XsdName = "LENGTH";
					length.QualifiedName = "PersistencyRedundancyChecksum.length";
					length.Description =
        @"This attribute describes the length of the CRC/Hash in the unit bits.";
					// Optional like AlgorithmFamily: 0 or 1 value.
					length.LowerMultiplicity = 0;
					length.UpperMultiplicity = 1;
					length.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyRedundancyChecksumHelper
}//namespace
