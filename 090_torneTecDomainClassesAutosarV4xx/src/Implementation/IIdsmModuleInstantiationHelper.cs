/*
 * Creates the descriptor for IIdsmModuleInstantiation on first read and keeps it in a static field
 * for all later reads. The type and its single property, ReportableSecurityEventRefs, both carry
 * the life cycle status candidate. The realized interface list holds the type itself followed by
 * eleven more interface descriptors, each read from its helper's TypeDescriptor property, so the
 * first read may build those descriptors too. IIdsmModuleInstantiationObjectRefHelper uses this
 * descriptor as the type of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IIdsmModuleInstantiationHelper
  {
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Static property to retrieve the type descriptor belonging to this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          // Only a read that finds the field still null runs the build below; every other read
          // goes straight to the return.
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new TypeDescriptor(typeof(IIdsmModuleInstantiation));
            _typeDescriptor.XsdName = @"IIdsmModuleInstantiation";
            _typeDescriptor.QualifiedName = @"IdsmModuleInstantiation";
            _typeDescriptor.Description = @"This meta-class defines the attributes for the IdsM configuration on a specific machine.";
            _typeDescriptor.IsInterface = true;

            _typeDescriptor.LifeCycleStatus = @"candidate";

            // This self-read returns the object assigned above rather than starting a second
            // build.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsPlatformInstantiationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            {
              IPropertyDescriptor newPropertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
              newPropertyDescriptor_0.Name = @"ReportableSecurityEventRefs";
              newPropertyDescriptor_0.XsdName = @"REPORTABLE-SECURITY-EVENT-REFS";
              newPropertyDescriptor_0.QualifiedName = @"IdsmModuleInstantiation.reportableSecurityEvent";
              newPropertyDescriptor_0.Description = @"Collection of reportable instances of security events. [LifeCycleStatus = CANDIDATE!!!]";
              // A lower bound of 0 and an upper bound of int.MaxValue make this an optional list
              // with no practical limit; an empty collection is allowed.
              newPropertyDescriptor_0.LowerMultiplicity = 0;
              newPropertyDescriptor_0.UpperMultiplicity = int.MaxValue;
              // Marked splitable with the split key reportableSecurityEvent, which matches the
              // last segment of the qualified name set above.
              newPropertyDescriptor_0.IsSplitable = true;
              newPropertyDescriptor_0.Splitkey = @"reportableSecurityEvent";

              newPropertyDescriptor_0.LifeCycleStatus = @"candidate";

              // Each element is typed by the object reference descriptor for security event
              // mappings, not by the mapping type itself.
              newPropertyDescriptor_0.TypeDescriptors.Add(ISecurityEventMappingObjectRefHelper.TypeDescriptor);
            }
          }
          return _typeDescriptor;
        }
      }
  }
}
