/*
 * Lazily builds the cached descriptor for the memory-section reference interface. Its only
 * property, Dest, is required and single-valued and is typed by the memory section descriptor. The
 * realized-interface list holds four entries: itself plus three reference and object base
 * descriptors.
 */
using System;





using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  Interface for object reference.
	///  Valid target types are: 
	///  <br />
	///      MemorySection
	/// </summary>
    public class IMemorySectionObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              // Stored before being filled so the self-entry below resolves to this object without
              // recursion.
              _typeDescriptor = new TypeDescriptor(typeof(IMemorySectionObjectRef));
              _typeDescriptor.XsdName = "IMemorySectionObjectRef";
              _typeDescriptor.QualifiedName = "MemorySectionRef";
              _typeDescriptor.Description = "Interface for object reference. Valid target types are:     MemorySection";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemorySectionObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               
               
              {
                 // Dest gets no QualifiedName, unlike the properties in the other helpers; only
                 // Name and XsdName identify it.
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Dest";
                 pd.XsdName = "DEST";
                 pd.Description = "Attribute DEST.";
                 // Reading this getter builds the full memory section descriptor, with its eight
                 // properties and their helpers, if it has not been built yet.
                 pd.TypeDescriptors.Add(IMemorySectionHelper.TypeDescriptor);
                 // Lower and upper bound both 1: exactly one destination, so a reference without
                 // Dest does not meet this multiplicity.
                 pd.LowerMultiplicity = 1;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
          }
        }
    }
}
