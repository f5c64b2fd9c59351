/*
 * A FlexRay cluster conditional with no properties of its own. It adds only a static type
 * descriptor, built on first access, that names its XML element and chains to the AutosarObject
 * descriptor; GetTypeDescriptor returns this descriptor so code working through the base class
 * sees the concrete type.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IFlexrayClusterConditional"/>
  public class FlexrayClusterConditional : AutosarObject, IFlexrayClusterConditional
  {

    private static ITypeDescriptor _typeDescriptor;

    public FlexrayClusterConditional()
    {
    }

    public FlexrayClusterConditional(IAutosarObjectBase parent) : base(parent)
    {
    }



    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // With no properties or interfaces listed here, the descriptor describes only the
        // inherited properties through its base.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayClusterConditional));
          _typeDescriptor.XsdName = "FLEXRAY-CLUSTER-CONDITIONAL";
          _typeDescriptor.QualifiedName = "FlexrayClusterConditional";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
  }
}
