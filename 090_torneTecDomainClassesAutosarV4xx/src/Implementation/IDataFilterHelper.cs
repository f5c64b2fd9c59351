/*
 * Builds the metadata descriptor for the IDataFilter interface once and hands back the same
 * instance on every later read. The static TypeDescriptor getter creates the descriptor and sets
 * its names, description and status. It then links the descriptor to the interfaces it realizes
 * and adds seven optional, single-valued property descriptors. The static field is what keeps
 * repeated reads, and the self-reference made during construction, pointing at one object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides static methods and properties for the type "IDataFilter".
	/// </summary>
	public class IDataFilterHelper
	{
		/// <summary>
		/// Cache for the descriptor. It is null until TypeDescriptor is first read and keeps the
		/// built instance from then on.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> for type "IDataFilter".
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a read that finds null builds the descriptor; every later read skips
				// straight to the return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else, so the self-reference further
					// down finds it non-null and does not re-enter this block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor((typeof(torneTec.DomainClasses.Autosar.V4xx.IDataFilter)));
					_typeDescriptor.XsdName = "IDataFilter";
					_typeDescriptor.QualifiedName = "DataFilter";
					_typeDescriptor.Description = "Base class for data filters. The type of the filter is specified in attribute dataFilterType. Some of the filter types require additional arguments which are specified as attributes of this class.";
					// Marks the described type as an interface, matching the interface type passed
					// to the constructor above.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the property that is still being built. Because the field is
					// already set, the read returns this same instance, so the descriptor lists
					// itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFilterHelper.TypeDescriptor);
					// Reading another helper's TypeDescriptor also builds that descriptor if it
					// does not exist yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					// One local is reused for every property. Each AddNew call yields a fresh
					// descriptor that is already in the collection, and the assignments after it
					// fill that descriptor in.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DataFilterType";
					propertyDescriptor.XsdName = "DATA-FILTER-TYPE";
					propertyDescriptor.QualifiedName = "DataFilter.dataFilterType";
					propertyDescriptor.Description = "This attribute specifies the type of the filter.";
					// A lower bound of 0 and an upper bound of 1 make the property optional and
					// single-valued. All seven properties of this type use this same range.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Mask";
					propertyDescriptor.XsdName = "MASK";
					propertyDescriptor.QualifiedName = "DataFilter.mask";
					propertyDescriptor.Description = "Mask for old and new value.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Max";
					propertyDescriptor.XsdName = "MAX";
					propertyDescriptor.QualifiedName = "DataFilter.max";
					propertyDescriptor.Description = "Value to specify the upper boundary";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Min";
					propertyDescriptor.XsdName = "MIN";
					propertyDescriptor.QualifiedName = "DataFilter.min";
					propertyDescriptor.Description = "Value to specify the lower boundary";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Offset";
					propertyDescriptor.XsdName = "OFFSET";
					propertyDescriptor.QualifiedName = "DataFilter.offset";
					propertyDescriptor.Description = "Specifies the initial number of messages to occur before the first message is passed";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Period";
					propertyDescriptor.XsdName = "PERIOD";
					propertyDescriptor.QualifiedName = "DataFilter.period";
					propertyDescriptor.Description = "Specifies number of messages to occur before the message is passed again";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "X";
					propertyDescriptor.XsdName = "X";
					propertyDescriptor.QualifiedName = "DataFilter.x";
					propertyDescriptor.Description = "Value to compare with";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, whether it was built during this read or an earlier
				// one.
				return _typeDescriptor;
			}
		}
	}
}
