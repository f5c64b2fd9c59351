/*
 * Creates the descriptor for IIdsmProperties once and reuses it on later reads; the type
 * aggregates two kinds of security event filters. Besides its own entry, the descriptor lists
 * twelve realized interface descriptors, each fetched from its own helper. Two optional, unbounded
 * collection properties follow: RateLimitationFilters, typed by
 * IIdsmRateLimitationHelper.TypeDescriptor, and TrafficLimitationFilters, typed by
 * IIdsmTrafficLimitationHelper.TypeDescriptor. Both are marked candidate, like the type itself.
 * Neither collection is marked splitable, unlike the security event list on the module
 * instantiation descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmPropertiesHelper
  {
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Static property to retrieve the type descriptor belonging to this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmProperties));
            _typeDescriptor.XsdName = @"IIdsmProperties";
            _typeDescriptor.QualifiedName = @"IdsmProperties";
            _typeDescriptor.Description = @"This meta-class provides the ability to aggregate filters for security events.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"candidate";

            // Reading TypeDescriptor here returns the object already stored in the field, so the
            // type appears first in its own realized list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            {
              // Each property is built inside its own braces, so the local name
              // newPropertyDescriptor_0 can be declared again for the second property without a
              // clash.
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"RateLimitationFilters";
              newPropertyDescriptor_0.XsdName = @"RATE-LIMITATION-FILTERS";
              newPropertyDescriptor_0.QualifiedName = @"IdsmProperties.rateLimitationFilter";
              newPropertyDescriptor_0.Description = @"This aggregation represents the collection of rate limitation filters for security events in the enclosing SecurityFilterSet. [LifeCycleStatus = CANDIDATE!!!]";
              // With bounds 0 to int.MaxValue, the list may be empty or hold any number of rate
              // limitation filters.
              newPropertyDescriptor_0.LowerMultiplicity = 0;
              newPropertyDescriptor_0.UpperMultiplicity = int.MaxValue;

              newPropertyDescriptor_0.LifeCycleStatus = @"candidate";

              // The filters are typed directly by the rate limitation descriptor, not by an object
              // reference descriptor as the reference properties in the other files are.
              newPropertyDescriptor_0.TypeDescriptors.Add(IIdsmRateLimitationHelper.TypeDescriptor);
            }

            {
              // Added after RateLimitationFilters, so it is the second entry in
              // PropertyDescriptors.
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"TrafficLimitationFilters";
              newPropertyDescriptor_0.XsdName = @"TRAFFIC-LIMITATION-FILTERS";
              newPropertyDescriptor_0.QualifiedName = @"IdsmProperties.trafficLimitationFilter";
              newPropertyDescriptor_0.Description = @"This aggregation represents the collection of traffic limitation filters for security events in the enclosing SecurityFilterSet. [LifeCycleStatus = CANDIDATE!!!]";
              newPropertyDescriptor_0.LowerMultiplicity = 0;
              newPropertyDescriptor_0.UpperMultiplicity = int.MaxValue;

              newPropertyDescriptor_0.LifeCycleStatus = @"candidate";

              // As with the rate filters, the element type is the traffic limitation descriptor
              // itself rather than a reference to it.
              newPropertyDescriptor_0.TypeDescriptors.Add(IIdsmTrafficLimitationHelper.TypeDescriptor);
            }
          }
          return _typeDescriptor;
        }
      }
  }
}
