/*
 * Builds and caches the descriptor for the IBooleanValueVariationPoint interface on first read.
 * Besides itself, it lists three other interface descriptors as realized, taken from their
 * helpers. It declares one mixed-content property whose allowed item types come from three other
 * helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBooleanValueVariationPointHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBooleanValueVariationPoint
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBooleanValueVariationPoint));
					_typeDescriptor.XsdName = "IBooleanValueVariationPoint";
					_typeDescriptor.QualifiedName = "BooleanValueVariationPoint";
					_typeDescriptor.Description = @"This class represents an attribute value variation point for Boolean attributes. Note that this class might be used in the extended meta-model on";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This is the same object as the field, since the field was assigned above, so
					// the descriptor lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// create the IPropertyDescriptor for MixedContentItems
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "MixedContentItems";
					pd0.XsdName = "MixedContentItems";
					pd0.Description = @"Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					// The three element types added here match the three names in the description
					// above, so the collection accepts items of any of them.
					pd0.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
					pd0.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 0;
					// A range of 0 to int.MaxValue lets the collection be empty or hold as many
					// items as an int can count.
					pd0.UpperMultiplicity = int.MaxValue;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
