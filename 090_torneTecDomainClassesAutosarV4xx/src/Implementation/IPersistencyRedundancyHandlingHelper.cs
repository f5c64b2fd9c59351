/*
 * Lazily builds and caches the metadata descriptor for the IPersistencyRedundancyHandling
 * interface, the base that the checksum, CRC, hash and M-out-of-N helpers all list among their
 * realized interfaces. It realizes only itself and IAutosarObject and declares the optional Scope
 * property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyRedundancyHandlingHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Holds the shared descriptor once the first read has built it.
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
					// The field is set before population so the self-reference below sees a
					// non-null value.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyRedundancyHandling));

					_typeDescriptor.XsdName = "IPersistencyRedundancyHandling";
					_typeDescriptor.QualifiedName = "PersistencyRedundancyHandling";
					_typeDescriptor.Description = @"This abstract base class represents a formal description of redundancy.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Apart from itself, this is the only realized interface, so this descriptor
					// sits at the root of the redundancy chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region "Scope"
					// Scope is declared once here. The derived redundancy descriptors reach it
					// through realization.
					IPropertyDescriptor scope = _typeDescriptor.PropertyDescriptors.AddNew();
					scope.Name = "Scope";
					scope.XsdName = "SCOPE";
					scope.QualifiedName = "PersistencyRedundancyHandling.scope";
					scope.Description =
        @"This attribute controls the scope in which the redundancy handling is applied.";
					scope.LowerMultiplicity = 0;
					scope.UpperMultiplicity = 1;
					scope.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyRedundancyHandlingHelper
}//namespace
