/*
 * Builds, on first read, a metadata descriptor for the IUcmStep interface and then reuses it. The
 * descriptor holds schema and qualified names, a description, the interface descriptors it
 * realizes, and two property descriptors. Callers read IUcmStepHelper.TypeDescriptor: the getter
 * fills the static field once and returns that same object on every later read. Building it reads
 * other helpers' TypeDescriptor properties, so any of those descriptors not yet built are created
 * along the way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
  public class IUcmStepHelper
  {
    /// <summary>
    /// Cached descriptor: null until TypeDescriptor is first read, then the one instance every
    /// caller gets back.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;


    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IUcmStep));
          _typeDescriptor.XsdName = "IUcmStep";
          _typeDescriptor.QualifiedName = "UcmStep";
          _typeDescriptor.Description = "This meta-class represents one rollout step in which software packages are processed on a specific Ucm.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Reads this same property; because the field is already set, the descriptor adds itself
          // to its own realized list rather than recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "SoftwarePackageSteps";
            propertyDescriptor.XsdName = "SOFTWARE-PACKAGE-STEPS";
            propertyDescriptor.QualifiedName = "UcmStep.softwarePackageStep";
            propertyDescriptor.Description = "This aggregation represents the sequence of activities to be carried out in the context of the respective UCM.";
            propertyDescriptor.TypeDescriptors.Add(ISoftwarePackageStepHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Lower 0 and upper int.MaxValue make this an optional, unbounded list, and IsOrdered
            // marks the order of the steps as significant.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.IsOrdered = true;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "UcmRef";
            propertyDescriptor.XsdName = "UCM-REF";
            propertyDescriptor.QualifiedName = "UcmStep.ucm";
            propertyDescriptor.Description = "This reference identifies the UCM for which the rollout step applies.";
            propertyDescriptor.TypeDescriptors.Add(IUcmDescriptionObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Bounds 0..1: the UCM reference is optional and holds at most one value.
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
