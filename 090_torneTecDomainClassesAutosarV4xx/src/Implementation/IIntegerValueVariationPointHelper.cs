/*
 * Lazily builds and caches the descriptor of the integer attribute value variation point. It
 * realizes the attribute value variation point, formula expression and base object interfaces. Its
 * single property is a mixed content list whose items may be of any of three element types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This class represents an attribute value variation point for Integer attributes. Note that this class might be used in the extended meta-model only.
	/// </summary>
	public class IIntegerValueVariationPointHelper
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Set before the self-read a few lines below, which depends on the field being
					// non-null so that it returns instead of recursing.
					_typeDescriptor = new TypeDescriptor(  typeof(IIntegerValueVariationPoint ) );
					_typeDescriptor.XsdName = "IIntegerValueVariationPoint";
					_typeDescriptor.QualifiedName = "IntegerValueVariationPoint";
					_typeDescriptor.Description = "This class represents an attribute value variation "+
						"point for Integer attributes. Note that this class might be used in "+
						"the extended meta-model only.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAttributeValueVariationPointHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IFormulaExpressionHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					
					IPropertyDescriptor mixedContentItems = _typeDescriptor.PropertyDescriptors.AddNew();
					mixedContentItems.Name = "MixedContentItems";
					mixedContentItems.XsdName = "MixedContentItems";
					mixedContentItems.Description = "Mixed content collection. Valid element types are:  "+
						"   SwSystemconstSyscStringSyscStringObjectRef "+
						"    SwSystemconstSyscSyscObjectRef "+
						"    StringObject";
					// Each Add widens the set of allowed item types, so an item of any of the
					// three listed types is accepted.
					mixedContentItems.TypeDescriptors.Add( ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor );
					mixedContentItems.TypeDescriptors.Add( ISwSystemconstSyscObjectRefHelper.TypeDescriptor );
					mixedContentItems.TypeDescriptors.Add( IStringObjectHelper.TypeDescriptor );
					mixedContentItems.LowerMultiplicity = 0;
					// int.MaxValue serves as the open upper limit. With the lower limit of 0, the
					// list may be empty or hold any number of items.
					mixedContentItems.UpperMultiplicity = int.MaxValue;
					mixedContentItems.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
