/*
 * Lazily creates and caches the descriptor for the heap-usage interface. It records the names, the
 * description and seven realized interfaces, then three optional properties: a hardware
 * configuration, a hardware element reference and a software context. Each property's type comes
 * from another helper's TypeDescriptor getter, which builds that descriptor on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// Describes the heap memory usage of a SW-Component.
  /// </summary>
    public class IHeapUsageHelper
    {

        /// <summary>
        /// Cache for the descriptor; it is null only before the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Describes the heap memory usage of a SW-Component.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			// The null check makes the whole setup run once; later reads skip straight to the
			// return.
			get { if(_typeDescriptor == null) {
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHeapUsage));
								_typeDescriptor.XsdName = @"IHeapUsage";
								_typeDescriptor.QualifiedName = @"HeapUsage";
								_typeDescriptor.Description = @"Describes the heap memory usage of a SW-Component.";
								_typeDescriptor.IsInterface =  true ;
								_typeDescriptor.LifeCycleStatus = "valid";
			// Adding its own descriptor works because the field already holds the new object, so
			// the nested getter returns at once.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHeapUsageHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
			// Unlike the identifiable and referrable chain above it, this entry records
			// variation-point support; the health-channel supervision descriptor has no such
			// entry.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"HardwareConfiguration";
						p.XsdName = @"HARDWARE-CONFIGURATION";
						p.QualifiedName = @"HeapUsage.hardwareConfiguration";
						p.Description = @"Contains information about the hardware context this heap usage is describing.";
						p.TypeDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor);
						// All three properties use 0..1, so a heap usage may carry each of them at
						// most once and may omit any of them.
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"HwElementRef";
						p.XsdName = @"HW-ELEMENT-REF";
						p.QualifiedName = @"HeapUsage.hwElement";
						p.Description = @"Specifies for which hardware element (e.g. ECU) this heap usage usage is given.";
						p.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"SoftwareContext";
						p.XsdName = @"SOFTWARE-CONTEXT";
						p.QualifiedName = @"HeapUsage.softwareContext";
						p.Description = @"Contains details about the software context this heap usage is provided for.";
						p.TypeDescriptors.Add(ISoftwareContextHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
		}
		// Returns the cached descriptor, whether it was just built or built earlier.
		return _typeDescriptor; }
		}
	}
}
