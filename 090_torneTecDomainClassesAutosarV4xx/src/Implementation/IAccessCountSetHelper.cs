/*
 * Lazily builds and caches the descriptor for IAccessCountSet, which realizes itself,
 * IAutosarObject and IHasVariationPoint. Its AccessCounts property is a list typed by the
 * IAccessCount descriptor, so the first read here also builds that descriptor if nothing has yet.
 * CountProfile is an optional single value with no type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class
	/// </summary>
	public class IAccessCountSetHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAccessCountSet));
					_typeDescriptor.XsdName = "IAccessCountSet";
					_typeDescriptor.QualifiedName = "AccessCountSet";
					_typeDescriptor.Description = "This meta-class provides a set of count values evaluated according to the rules of a specific countProfile.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAccessCountSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "AccessCounts";
					propertyDescriptor1.XsdName = "ACCESS-COUNTS";
					propertyDescriptor1.QualifiedName = "AccessCountSet.accessCount";
					propertyDescriptor1.Description = "Count value for a AbstractAccessPoint.";
					propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAccessCountHelper.TypeDescriptor);
					propertyDescriptor1.LowerMultiplicity = 0;
					// The bounds run from 0 to int.MaxValue, so an empty list is allowed and there
					// is no practical upper limit.
					propertyDescriptor1.UpperMultiplicity = int.MaxValue;
					// AccessCounts is marked as splitable, with a Splitkey made of two
					// comma-separated key paths: accessCount and
					// accessCount.variationPoint.shortLabel.
					propertyDescriptor1.IsSplitable = true;
					propertyDescriptor1.Splitkey = "accessCount, accessCount.variationPoint.shortLabel";
					// Like AccessCount.Value, this list carries the binding time preCompileTime;
					// CountProfile below sets none.
					propertyDescriptor1.LatestBindingTime = "preCompileTime";
					propertyDescriptor1.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "CountProfile";
					propertyDescriptor2.XsdName = "COUNT-PROFILE";
					propertyDescriptor2.QualifiedName = "AccessCountSet.countProfile";
					propertyDescriptor2.Description = "This attribute defines the name of the count profile used to determine the AccessCount.value numbers.";
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
