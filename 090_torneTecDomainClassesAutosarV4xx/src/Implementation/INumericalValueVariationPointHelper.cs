/*
 * Builds the metadata descriptor for the INumericalValueVariationPoint interface on first read and
 * caches it in a static field; later reads return the same object. The descriptor holds schema
 * names, a description, a lifecycle status, the interfaces it realizes, and one property for mixed
 * content. It gets the descriptors of other interfaces through their helpers' TypeDescriptor
 * getters, so the first read here can also build those.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INumericalValueVariationPointHelper
	{
		/// <summary>
		/// Holds the cached descriptor. It is null until the getter first runs, and this class
		/// never resets it.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any interface is added, and that order matters.
					// The first realized interface added is TypeDescriptor itself. That recursive
					// getter call finds a non-null field and returns this same instance instead of
					// recursing without end. As a result, the descriptor lists itself first among
					// its realized interfaces, followed by four more.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint))
					{
						XsdName = "INumericalValueVariationPoint",
						QualifiedName = "NumericalValueVariationPoint",
						Description = "This class represents an attribute value variation point for Numerical attributes. Note that this class might be used in the extended meta-model only.",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAbstractNumericalVariationPointHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAttributeValueVariationPointHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IFormulaExpressionHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						// This property sets no QualifiedName, and its XsdName equals its Name.
						// Its elements may be any of the three types added after the description.
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "MixedContentItems";
						_propertyDescriptor.XsdName = "MixedContentItems";
						_propertyDescriptor.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IStringObjectHelper.TypeDescriptor);
						// A lower bound of 0 and an upper bound of int.MaxValue make the
						// collection optional and effectively unbounded, so an empty collection is
						// valid.
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
