/*
 * Lazily builds and caches the descriptor for IAccessCount, which realizes itself, IAutosarObject
 * and IHasVariationPoint and has two optional, single-valued properties. AccessPointRef is typed
 * by the IAbstractAccessPointObjectRefHelper descriptor, and Value by the
 * IPositiveIntegerValueVariationPointHelper descriptor. Reading those helper properties may build
 * their descriptors on the spot.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class
	/// </summary>
	public class IAccessCountHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the realized-interface list is filled, which the self entry
					// on the next Add line relies on.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAccessCount));
					_typeDescriptor.XsdName = "IAccessCount";
					_typeDescriptor.QualifiedName = "AccessCount";
					_typeDescriptor.Description = "This meta-class provides one count value for a AbstractAccessPoint.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAccessCountHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "AccessPointRef";
					propertyDescriptor1.XsdName = "ACCESS-POINT-REF";
					propertyDescriptor1.QualifiedName = "AccessCount.accessPoint";
					propertyDescriptor1.Description = "AbstractAccessPoint for which the count value is applicable.";
					// Name and XsdName carry the Ref suffix and point to a reference type
					// descriptor, while QualifiedName keeps the plain attribute name accessPoint.
					propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractAccessPointObjectRefHelper.TypeDescriptor);
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "Value";
					propertyDescriptor2.XsdName = "VALUE";
					propertyDescriptor2.QualifiedName = "AccessCount.value";
					propertyDescriptor2.Description = "This attribute represents the number of determined accesses";
					propertyDescriptor2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					// Of the two properties, only Value sets a LatestBindingTime, preCompileTime;
					// AccessPointRef leaves it unset.
					propertyDescriptor2.LatestBindingTime = "preCompileTime";
					propertyDescriptor2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
