/*
 * Lazily creates and caches the descriptor for a J1939 controller application, an element with two
 * optional properties. The realized interface list puts the descriptor itself first. It is
 * followed by GalroDorElementHelper's descriptor and then the packageable, collectable,
 * identifiable, referrable, object and variation-point bases, the same tail IJ1939ClusterHelper
 * uses. FunctionId has no type descriptor. The component link is typed by the descriptor from
 * IComponentInSystemInstanceRefHelper, so building this descriptor also builds that one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IJ1939ControllerApplicationHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IJ1939ControllerApplication interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read constructs and stores the descriptor; every later read skips this block
        // and returns the stored instance.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IJ1939ControllerApplication));
          _typeDescriptor.XsdName = "IJ1939ControllerApplication";
          _typeDescriptor.QualifiedName = "J1939ControllerApplication";
          _typeDescriptor.Description = "This element represents a J1939 controller application.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // The field already holds the new instance, so this adds that same instance to its own
          // list instead of recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ControllerApplicationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    
          IPropertyDescriptor pd_FunctionId = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_FunctionId.Name = "FunctionId";
          pd_FunctionId.XsdName = "FUNCTION-ID";
          pd_FunctionId.QualifiedName = "J1939ControllerApplication.functionId";
          pd_FunctionId.Description = "This attribute represents the numerical function id of the J1939 controller application.";
          // Bounds 0..1 make the function id optional and single.
          pd_FunctionId.LowerMultiplicity = 0;
          pd_FunctionId.UpperMultiplicity = 1;
          pd_FunctionId.LifeCycleStatus = "valid";
    
          IPropertyDescriptor pd_SwComponentPrototype = _typeDescriptor.PropertyDescriptors.AddNew();
          // The property name and the XSD name end in Iref and -IREF, but the qualified name keeps
          // the plain member name swComponentPrototype. Code that matches properties by name must
          // use the correct one of the three.
          pd_SwComponentPrototype.Name = "SwComponentPrototypeIref";
          pd_SwComponentPrototype.XsdName = "SW-COMPONENT-PROTOTYPE-IREF";
          pd_SwComponentPrototype.QualifiedName = "J1939ControllerApplication.swComponentPrototype";
          pd_SwComponentPrototype.Description = "This represents the SwComponentPrototype (which is typically typed by a CompositionSwComponentType) that corresponds to the J1939ControllerApplication.";
          // The value is described as an instance reference through IComponentInSystemInstanceRef,
          // not as a direct prototype reference; bounds 0..1 keep it optional.
          pd_SwComponentPrototype.TypeDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
          pd_SwComponentPrototype.LowerMultiplicity = 0;
          pd_SwComponentPrototype.UpperMultiplicity = 1;
          pd_SwComponentPrototype.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
