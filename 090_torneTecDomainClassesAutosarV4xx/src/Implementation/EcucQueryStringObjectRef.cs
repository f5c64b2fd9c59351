/*
 * Gives an ECUC query reference its own distinct type, adding no state of its own. It inherits
 * Dest, BlueprintValue, Target and XML handling from EcucQueryObjectRef. It overrides visitor
 * dispatch and the type descriptor so the object is reported as this class, while property access
 * simply passes through to the base.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class EcucQueryStringObjectRef : EcucQueryObjectRef, IEcucQueryStringObjectRef
  {
    private static ITypeDescriptor _typeDescriptor;
    public EcucQueryStringObjectRef()
    {
    }
    public EcucQueryStringObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped; otherwise this is passed with its own static type, so a
      // Visit overload for this class can be chosen instead of the base class's.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
    }
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Cached in this class's own static field, separate from the base class's, and built on
        // first access; no property descriptors are added here, so Dest and BlueprintValue are
        // described only through BaseTypeDescriptor.
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(EcucQueryStringObjectRef));
          _typeDescriptor.XsdName = "EcucQueryStringObjectRef";
          _typeDescriptor.QualifiedName = "EcucQueryStringObjectRef";
          _typeDescriptor.Description = "This class wraps a value of type EcucQueryObjectRef as an object. This class is needed in choice collections to provide a unique type for EcucQueryStringRef elements. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.BaseTypeDescriptor = EcucQueryObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryStringObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    public override Object GetPropertyValue(string propertyName, ref bool found)
    {
      // Every name is resolved by the base class, so the result matches EcucQueryObjectRef for
      // Dest, BlueprintValue and unknown names alike.
      Object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      else
      {
        found = false;
        return null;
      }
    }
    public override bool SetPropertyValue(string propertyName, Object value)
    {
      // No properties are added here, so success depends only on whether the base class accepted
      // the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
  }
}
