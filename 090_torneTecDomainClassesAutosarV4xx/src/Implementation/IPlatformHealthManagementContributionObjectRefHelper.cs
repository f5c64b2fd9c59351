/*
 * Builds once and caches the descriptor for a reference to a PlatformHealthManagementContribution.
 * Its single property, Dest, is typed by the contribution's own descriptor, so the first read here
 * also builds that record.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  public class IPlatformHealthManagementContributionObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IPlatformHealthManagementContributionObjectRef));
          _typeDescriptor.XsdName = "IPlatformHealthManagementContributionObjectRef";
          // The qualified name ends in Ref, which keeps the reference type distinct from the
          // referenced element's descriptor.
          _typeDescriptor.QualifiedName = "PlatformHealthManagementContributionRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PlatformHealthManagementContribution";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The self entry terminates because the field is already set, so the getter returns this
          // same object.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          // Property: Dest
          var prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
          prop0.Name = "Dest";
          prop0.XsdName = "DEST";
          // Dest gets no QualifiedName, unlike the contribution's collection properties.
          prop0.Description = "Attribute DEST.";
          prop0.TypeDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor);
          prop0.LowerMultiplicity = 1;
          // Lower and upper bounds of 1 mean every reference carries exactly one target.
          prop0.UpperMultiplicity = 1;
          prop0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
