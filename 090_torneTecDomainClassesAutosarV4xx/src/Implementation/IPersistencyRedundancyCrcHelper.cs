/*
 * Lazily builds and caches the metadata descriptor for the IPersistencyRedundancyCrc interface. It
 * declares no properties of its own. AlgorithmFamily and Length come through the checksum
 * descriptor, and Scope comes through the handling descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyRedundancyCrcHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Null until first read, then the one cached descriptor.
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
					// Assigned first so the self-reference below returns this object rather than
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyRedundancyCrc));

					_typeDescriptor.XsdName = "IPersistencyRedundancyCrc";
					_typeDescriptor.QualifiedName = "PersistencyRedundancyCrc";
					_typeDescriptor.Description = @"This meta-class formally describes the usage of a CRC for the implementation of redundancy.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The checksum helper's first read happens here if nothing has read it yet,
					// and that read in turn builds the handling descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyChecksumHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyRedundancyCrcHelper
}//namespace
