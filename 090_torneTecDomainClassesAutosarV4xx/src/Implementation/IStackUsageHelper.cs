/*
 * Lazily builds and caches the metadata descriptor for the stack usage interface. It realizes the
 * identifiable, referrable and variation point descriptors. It declares four optional
 * single-valued properties. Two are references, to an executable entity and a hardware element,
 * each typed by an object reference helper. The other two, hardware configuration and software
 * context, are typed by their own descriptors, so a first read here can trigger up to four further
 * lazy builds.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IStackUsageHelper
   {
      
      /// <summary>
      /// Null until the first read; then it keeps the one descriptor instance handed to all
      /// callers.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // Assigning first lets the self-entry and any nested read of this getter get this
           // instance, so the build does not recurse.
           _typeDescriptor = new TypeDescriptor(typeof(IStackUsage));
           _typeDescriptor.XsdName = @"IStackUsage";
           _typeDescriptor.QualifiedName = @"StackUsage";
           _typeDescriptor.Description = @"Describes the stack memory usage of a software.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"valid";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);   
           
           // Null placeholder, reassigned to each AddNew result in turn.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property ExecutableEntity
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           // The Ref suffix in Name pairs with an object reference type. The QualifiedName drops
           // the suffix: StackUsage.executableEntity.
           pd.Name = @"ExecutableEntityRef";
           pd.XsdName = @"EXECUTABLE-ENTITY-REF"; 
           pd.QualifiedName = @"StackUsage.executableEntity";
           pd.Description = @"The executable entity for which this stack usage is described.";
           pd.TypeDescriptors.Add(IExecutableEntityObjectRefHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // 0..1: at most one executable entity is referenced.
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property HardwareConfiguration
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"HardwareConfiguration";
           pd.XsdName = @"HARDWARE-CONFIGURATION"; 
           pd.QualifiedName = @"StackUsage.hardwareConfiguration";
           pd.Description = @"Contains information about the hardware context this stack usage is describing.";
           // Typed by the hardware configuration descriptor itself rather than a reference helper,
           // unlike the two Ref properties.
           pd.TypeDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property HwElement
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           // Same pattern as ExecutableEntityRef. Name gets the suffix, the qualified name is
           // hwElement, and the type is the object reference helper.
           pd.Name = @"HwElementRef";
           pd.XsdName = @"HW-ELEMENT-REF"; 
           pd.QualifiedName = @"StackUsage.hwElement";
           pd.Description = @"Specifies for which hardware element (e.g. ECU) this stack usage is given.";
           pd.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // Optional single reference; the element is not required.
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property SoftwareContext
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"SoftwareContext";
           pd.XsdName = @"SOFTWARE-CONTEXT"; 
           pd.QualifiedName = @"StackUsage.softwareContext";
           pd.Description = @"Contains details about the software context this stack usage is provided for.";
           // Contained value typed by ISoftwareContextHelper, whose getter builds that descriptor
           // on first use.
           pd.TypeDescriptors.Add(ISoftwareContextHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";            
     }
        // After the four properties are added the descriptor is complete, and later reads return
        // it directly.
        return _typeDescriptor;
      }
   }


 }
}
