/*
 * Builds and caches, on first read, the descriptor for a reference to a processor core, following
 * the same order as the other reference helpers. Once the field is set, the getter names the type
 * and lists four realized interfaces, beginning with itself. It then adds a required Dest property
 * typed by IProcessorCoreHelper.TypeDescriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #pragma warning disable
  using System;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public  class IProcessorCoreObjectRefHelper
  {
    
    /// <summary>
    /// Cached descriptor. It stays null until the first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Create new type descriptor
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IProcessorCoreObjectRef));
          _typeDescriptor.XsdName = "IProcessorCoreObjectRef";
          // The qualified name is the target's name, ProcessorCore, with Ref appended.
          _typeDescriptor.QualifiedName = "ProcessorCoreRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ProcessorCore";
          _typeDescriptor.IsInterface = new System.Boolean?(true);
          _typeDescriptor.LifeCycleStatus = "valid";
          // Works only because the field was assigned just above, so the nested read returns the
          // partial descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorCoreObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptor for Dest
          var IProcessorCorePropertyDescriptor16 = _typeDescriptor.PropertyDescriptors.AddNew();
          IProcessorCorePropertyDescriptor16.Name = "Dest";
          IProcessorCorePropertyDescriptor16.XsdName = "DEST";
          IProcessorCorePropertyDescriptor16.Description = "Attribute DEST.";
          // The first read here also builds the processor-core descriptor if no code has read it
          // yet.
          IProcessorCorePropertyDescriptor16.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorCoreHelper.TypeDescriptor);
          // Bounds of 1..1 make Dest mandatory and single.
          IProcessorCorePropertyDescriptor16.LowerMultiplicity = new System.Nullable<int>(1);
          IProcessorCorePropertyDescriptor16.UpperMultiplicity = new System.Nullable<int>(1);
          IProcessorCorePropertyDescriptor16.LifeCycleStatus = "valid";
        }
        // Later reads skip construction and return this same instance.
        return _typeDescriptor;
      }
    }
  }
}
