/*
 * Produces on first read, then caches, the descriptor for the grant design interface, a base type
 * marked candidate. The getter stores the descriptor and sets its names, description and status.
 * It registers itself and nine base descriptors as realized interfaces, then adds one optional
 * ProcessDesignRef property typed by the process design reference helper. Later reads return the
 * cached object unchanged.
 */
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is used to provide type information for the IGrantDesign interface.
  /// </summary>
  public class IGrantDesignHelper
  {
    /// <summary>
    /// The cached type descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor assoziated with the IGrantDesign interface.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes", Justification = "Generated Code")]
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // Each read after the first returns the stored reference, so every caller shares one mutable
      // object.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is filled before the self-add below, which calls this getter again and gets
          // back this partly configured instance rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGrantDesign));
          _typeDescriptor.XsdName = @"IGrantDesign";
          _typeDescriptor.QualifiedName = @"GrantDesign";
          _typeDescriptor.Description = @"This meta-class serves as an abstract base class for the description of grants on design level.";
          _typeDescriptor.IsInterface = true;
          // Both the type and its only property carry the candidate status rather than valid.
          _typeDescriptor.LifeCycleStatus = @"candidate";
          // The descriptor itself comes first in the realized-interface list. The descriptor from
          // GalroDorElementHelper follows, then the packageable, collectable, identifiable and
          // referrable chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"ProcessDesignRef";
          propertyDescriptor.XsdName = @"PROCESS-DESIGN-REF";
          propertyDescriptor.QualifiedName = @"GrantDesign.processDesign";
          propertyDescriptor.Description = @"This reference identifies the corresponding ProcessDesign that gives context to the GrantDesing. [LifeCycleStatus = CANDIDATE!!!]";
          // The only allowed type for ProcessDesignRef is the process design reference descriptor,
          // which is read from its helper during this build.
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
          // A multiplicity of 0..1 makes the process design reference optional and single.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"candidate";
        }
        return _typeDescriptor;
      }
    }
  }
}
