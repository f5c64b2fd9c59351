/*
 * Builds the metadata descriptor for the ISeparateSignalPath interface on first request and caches
 * it, so every later read of TypeDescriptor returns the same object. The descriptor holds schema
 * and qualified names, a description, the interface descriptors it realizes, and two list
 * properties that reference other domain types. Reading the property also reads the TypeDescriptor
 * of each helper it names, and those helpers build their descriptors lazily in the same way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface ISeparateSignalPath.
	/// </summary>
	public  class ISeparateSignalPathHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; from then on it holds the one shared
		/// descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface ISeparateSignalPath.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					// The field is assigned before any other helper is read. If one of those reads
					// leads back here, the null check fails and the partly built descriptor is
					// returned instead of a second build starting.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISeparateSignalPath));
					_typeDescriptor.XsdName = @"ISeparateSignalPath";
					_typeDescriptor.QualifiedName = @"SeparateSignalPath";
					_typeDescriptor.Description = @"The SeparateSignalPath describes that two SwcToSwcSignals and/or SwcToSwcOperationArguments shall not take the same way (Signal Path) in the topology (e.g. Redundancy). This means that the signals are not allowed to share even a single physical channel in their path.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The descriptor lists itself among its realized interfaces. Because
					// _typeDescriptor is already set, this read returns the same object and does
					// not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISeparateSignalPathHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"Operations";
						propDescriptor.XsdName = @"OPERATIONS";
						propDescriptor.QualifiedName = @"SeparateSignalPath.operation";
						propDescriptor.Description = @"The SwcToSwcOperationArguments that shall not take the same way (Signal Path) in the topology.";
						// This read builds the ISwcToSwcOperationArguments descriptor now if no
						// earlier access has built it.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToSwcOperationArgumentsHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						// A lower bound of 0 and an upper bound of int.MaxValue mark an optional,
						// unbounded collection, so both an empty list and any count are allowed.
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(int.MaxValue);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"Signals";
						propDescriptor.XsdName = @"SIGNALS";
						propDescriptor.QualifiedName = @"SeparateSignalPath.signal";
						propDescriptor.Description = @"The SwcToSwcSignals that shall not take the same way (Signal Path) in the topology.";
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToSwcSignalHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(int.MaxValue);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
