/*
 * Builds, on first access, the shared metadata for the abstract definition-side interface that
 * other definition helpers list among their realized interfaces. The getter creates the descriptor
 * and caches it, records itself and seven ancestor interfaces, then adds two optional scalar
 * properties, Origin and RequiresIndex. Once the field is set, later reads return the cached
 * instance without rebuilding the lists.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcConfigurationElementDefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcConfigurationElementDefHelper._typeDescriptor == null)
        {
          // The descriptor is cached before the lists below are filled. The recursive read in the
          // next statement, and reads from helpers that depend on this one, therefore return this
          // object.
          IApmcConfigurationElementDefHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcConfigurationElementDef))
          {
            XsdName = "IApmcConfigurationElementDef",
            QualifiedName = "ApmcConfigurationElementDef",
            Description = "This abstract class provides some attributes that are relevant as a contribution to the definition of meta-classes in the context the \"definition\" side of the target-configuration.",
            IsInterface = new bool?(true),
            LifeCycleStatus = "candidate"
          };
          // The self-entry comes first, followed by seven ancestors. The container-definition,
          // container-element and choice-container-reference helpers list the same seven, in the
          // same order, at the end of their own lists.
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          IApmcConfigurationElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Neither Origin nor RequiresIndex gets a TypeDescriptors entry, unlike the
          // reference-typed properties in the other helpers. These two descriptors hold only
          // names, text, bounds and status.
          IPropertyDescriptor propertyDescriptor1 = IApmcConfigurationElementDefHelper._typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "Origin";
          propertyDescriptor1.XsdName = "ORIGIN";
          propertyDescriptor1.QualifiedName = "ApmcConfigurationElementDef.origin";
          propertyDescriptor1.Description = "This attribute provides the information whether the definition of the configuration element is standardized by AUTOSAR or whether it represents a vendor-specific configuration element. [LifeCycleStatus = CANDIDATE!!!]";
          // Bounds of 0..1 make Origin optional and single-valued.
          propertyDescriptor1.LowerMultiplicity = new int?(0);
          propertyDescriptor1.UpperMultiplicity = new int?(1);
          propertyDescriptor1.LifeCycleStatus = "candidate";
          IPropertyDescriptor propertyDescriptor2 = IApmcConfigurationElementDefHelper._typeDescriptor.PropertyDescriptors.AddNew();
          // Follows the same pattern as Origin: Name RequiresIndex becomes XsdName REQUIRES-INDEX,
          // the words upper-cased and joined by a hyphen.
          propertyDescriptor2.Name = "RequiresIndex";
          propertyDescriptor2.XsdName = "REQUIRES-INDEX";
          propertyDescriptor2.QualifiedName = "ApmcConfigurationElementDef.requiresIndex";
          propertyDescriptor2.Description = "This attribute indicates whether the elements of a collection of the enclosing model element carry an index value to allow for the identification of order. In other words, the order is not established on the syntactical level by the appearance in the ARXML files but on a semantic level by evaluating the value of the index attribute. [LifeCycleStatus = CANDIDATE!!!]";
          // Also 0..1, so an element may omit RequiresIndex.
          propertyDescriptor2.LowerMultiplicity = new int?(0);
          propertyDescriptor2.UpperMultiplicity = new int?(1);
          propertyDescriptor2.LifeCycleStatus = "candidate";
        }
        return IApmcConfigurationElementDefHelper._typeDescriptor;
      }
    }
  }
}
