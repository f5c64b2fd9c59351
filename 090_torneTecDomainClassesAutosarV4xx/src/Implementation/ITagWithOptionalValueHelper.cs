/*
 * Lazily creates and caches the shared descriptor of the ITagWithOptionalValue interface. It
 * records the interface's names and status, three realized interfaces (its own first) and three
 * property descriptors. All three properties are 0..1 and carry no type descriptor, so a tag may
 * omit its key, its value or its sequence offset.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITagWithOptionalValueHelper
	{
		#region Fields

		/// <summary>
		/// Holds the descriptor once built; null only before the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

        #region Properties

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				if (_typeDescriptor == null)
				{
					// Placed in the field before the realized list is filled. The self-entry below
					// therefore resolves to this object and does not start a second build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITagWithOptionalValue));
					_typeDescriptor.XsdName = @"ITagWithOptionalValue";
					_typeDescriptor.QualifiedName = @"TagWithOptionalValue";
					_typeDescriptor.Description = @"A tagged value is a combination of a tag (key) and a value that gives supplementary information that is attached to a model element. Please note that keys without a value are allowed.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITagWithOptionalValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Key is 0..1, so it is optional at this level as well, not only Value.
					pd.Name = @"Key";
					pd.XsdName = @"KEY";
					pd.QualifiedName = @"TagWithOptionalValue.key";
					pd.Description = @"Defines a key.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					// SequenceOffset gives a position when several contributions share one key.
					// Its description says contributions are merged in increasing integer order,
					// for example offsets 1 and 2 for two path fragments.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"SequenceOffset";
					pd.XsdName = @"SEQUENCE-OFFSET";
					pd.QualifiedName = @"TagWithOptionalValue.sequenceOffset";
					pd.Description = @"The sequenceOffset attribute supports the use case where TagWithOptionalValue is aggregated as splitable. If multiple aggregations define the same value of attribute key then the order in which the value collection is merged might be significant. As an example consider the modeling of the $PATH environment variable by means of a meta class TagWithOptionalValue. The sequenceOffset describes the relative position of each contribution in the concatenated value. The contributions are sorted in increasing integer order.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Value";
					pd.XsdName = @"VALUE";
					pd.QualifiedName = @"TagWithOptionalValue.value";
					pd.Description = @"Defines the corresponding value.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
				}
				// Returns the cached descriptor, whether it was built on this call or earlier.
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
