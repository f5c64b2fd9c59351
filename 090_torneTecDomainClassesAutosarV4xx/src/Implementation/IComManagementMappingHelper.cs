/*
 * Builds the descriptor of the IComManagementMapping interface on first read and marks it "valid".
 * It has three reference properties, each of which may hold any number of entries. Its realized
 * interfaces are fewer than in the grant and key mapping descriptors: after itself it lists only
 * the identifiable, referrable, object and variation point descriptors. Two of its properties are
 * flagged splitable, each with its own split key, while the physical channel references carry no
 * split settings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  
  public class IComManagementMappingHelper
  {
    
    /// <summary>
    /// Null until the first read of TypeDescriptor, then the shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // The field is set before the self-reference below reads TypeDescriptor, so that read
          // returns this instance.
          _typeDescriptor = new TypeDescriptor(typeof(IComManagementMapping));
          _typeDescriptor.XsdName = "IComManagementMapping";
          _typeDescriptor.QualifiedName = "ComManagementMapping";
          _typeDescriptor.Description = "Describes a mapping between one or several Mode Management PortGroups and communication channels.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // No packageable, collectable or uploadable element descriptors appear in this list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ComManagementGroupRefs";
          propertyDescriptor.XsdName = "COM-MANAGEMENT-GROUP-REFS";
          propertyDescriptor.QualifiedName = "ComManagementMapping.comManagementGroup";
          propertyDescriptor.Description = "IPduGroup participating in a Mode Management PortGroup.";
          propertyDescriptor.TypeDescriptors.Add(IISignalIPduGroupObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          // Splitable with the key comManagementGroup, which is the role part of the qualified
          // name set above.
          propertyDescriptor.IsSplitable = true;
          propertyDescriptor.Splitkey = "comManagementGroup";
          propertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          // The name ends in Irefs rather than Refs, and the type descriptor here is the port
          // group instance reference helper, not an object reference helper.
          propertyDescriptor1.Name = "ComManagementPortGroupIrefs";
          propertyDescriptor1.XsdName = "COM-MANAGEMENT-PORT-GROUP-IREFS";
          propertyDescriptor1.QualifiedName = "ComManagementMapping.comManagementPortGroup";
          propertyDescriptor1.Description = "Mode Management PortGroup to be mapped onto a communication channel. This reference is optional in case that the System Description doesnt use a complete Software Component Description (VFB View). This supports the inclusion of legacy systems.";
          propertyDescriptor1.TypeDescriptors.Add(IPortGroupInSystemInstanceRefHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.IsSplitable = true;
          // The split key is a comma-separated list of three paths under the
          // comManagementPortGroup role: context composition, context component and target.
          propertyDescriptor1.Splitkey = "comManagementPortGroup.contextComposition, comManagementPortGroup.contextComponent, comManagementPortGroup.target";
          propertyDescriptor1.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor2.Name = "PhysicalChannelRefs";
          propertyDescriptor2.XsdName = "PHYSICAL-CHANNEL-REFS";
          propertyDescriptor2.QualifiedName = "ComManagementMapping.physicalChannel";
          propertyDescriptor2.Description = "This reference maps the Mode Management PortGroup partial network to communication channels.";
          propertyDescriptor2.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
          propertyDescriptor2.LowerMultiplicity = 0;
          propertyDescriptor2.UpperMultiplicity = int.MaxValue;
          // IsSplitable and Splitkey are left unset for the physical channel references, unlike
          // the two properties above.
          propertyDescriptor2.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
