/*
 * Lazily builds the cached descriptor for the IMemorySectionLocation interface. It realizes only
 * itself and the base object descriptor and has two optional, single-valued reference properties.
 * One is typed by hardware element references and one by memory section references. Reading the
 * latter chains into the memory section reference helper and, through its Dest property, into the
 * memory section helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMemorySectionLocationHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              // The field is set before it is filled so the self-entry below returns this same
              // object.
              _typeDescriptor = new TypeDescriptor(typeof(IMemorySectionLocation));
              _typeDescriptor.XsdName = "IMemorySectionLocation";
              _typeDescriptor.QualifiedName = "MemorySectionLocation";
              _typeDescriptor.Description = "Specifies in which hardware ProvidedMemorySegment the softwareMemorySection is located.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemorySectionLocationHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               
               
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "ProvidedMemoryRef";
                 pd.XsdName = "PROVIDED-MEMORY-REF";
                 pd.QualifiedName = "MemorySectionLocation.providedMemory";
                 pd.Description = "Reference to the hardware ProvidedMemorySegment.";
                 // First read of this getter builds the hardware element reference descriptor.
                 pd.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "SoftwareMemorySectionRef";
                 pd.XsdName = "SOFTWARE-MEMORY-SECTION-REF";
                 pd.QualifiedName = "MemorySectionLocation.softwareMemorySection";
                 pd.Description = "Reference to the MemorySection which is mapped on a certain hardware memory segment.";
                 // Pulls in the memory section reference descriptor, whose own build in turn reads
                 // the memory section descriptor.
                 pd.TypeDescriptors.Add(IMemorySectionObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            // Every read after the first returns this same instance.
            return _typeDescriptor;
          }
        }
    }
}
