/*
 * Builds and caches, on first read, the descriptor for a reference to a process. It takes the same
 * steps as the other object-reference helpers: assign the static field, set the names, list the
 * realized interfaces starting with itself, then add a required Dest property. Dest points at
 * IProcessHelper.TypeDescriptor, so the first read here can trigger construction of the full
 * process descriptor and every descriptor it refers to.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessObjectRefHelper
  {
    
    /// <summary>
    /// Cached once built, and null only before the first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcessObjectRef));
          _typeDescriptor.XsdName = "IProcessObjectRef";
          _typeDescriptor.QualifiedName = "ProcessRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     Process";
          _typeDescriptor.IsInterface = new System.Boolean?(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-listing returns the instance already in the field, so no second descriptor is
          // created.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptor for Dest
          var IProcessPropertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessPropertyDescriptor13.Name = "Dest";
          IProcessPropertyDescriptor13.XsdName = "DEST";
          IProcessPropertyDescriptor13.Description = "Attribute DEST.";
          // Ties the reference to the process type. Dest takes exactly one target, as the 1..1
          // bounds below require.
          IProcessPropertyDescriptor13.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessHelper.TypeDescriptor);
          IProcessPropertyDescriptor13.LowerMultiplicity = new System.Nullable<int>(1);
          IProcessPropertyDescriptor13.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessPropertyDescriptor13.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
