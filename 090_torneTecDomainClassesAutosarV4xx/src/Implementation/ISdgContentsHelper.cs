/*
 * Lazily builds and caches the metadata record for the ISdgContents interface, which names the
 * interfaces it realizes and declares one ChoiceItems property. Reading TypeDescriptor also forces
 * construction of the five element-type descriptors that ChoiceItems may hold, so a first access
 * can cascade into other helpers' getters.
 */
#pragma warning disable 108, 162
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;

	public class ISdgContentsHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					// Assigning the field first means that the self-entry added below, and any
					// helper that reaches back here while being built, receives this instance
					// rather than starting a second construction.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISdgContents));
					_typeDescriptor.XsdName = "ISdgContents";
					_typeDescriptor.QualifiedName = "ISdgContents";
					_typeDescriptor.Description = "This meta-class represents the possible contents of a special data group. It can be an arbitrary mix of references, of primitive special data and nested special data groups.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "ChoiceItems";
							propertyDescriptor.XsdName = "ChoiceItems";
							propertyDescriptor.Description = "Direct choice collection. Valid element types are:     ReferrableSdxObjectRef     ReferrableRefConditional     Sd     Sdg     Sdf";
							// Each descriptor added on these lines is one element type the
							// collection accepts, and an item may be any of them.
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableRefConditionalHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgHelper.TypeDescriptor);
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdfHelper.TypeDescriptor);
							// A range of 0 to int.MaxValue marks the collection as optional and
							// effectively unbounded, so a contents object with no items is
							// allowed.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
						}
				}
				return _typeDescriptor;
			}
		}
	}
} 
