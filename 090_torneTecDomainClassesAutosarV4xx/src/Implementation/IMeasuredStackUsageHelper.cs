/*
 * Lazily builds and caches one metadata descriptor for the IMeasuredStackUsage interface. The
 * descriptor holds its schema names, description, the interface descriptors it realizes and four
 * optional properties. The first read of TypeDescriptor creates the object, stores it in the
 * static field and only then fills it in. Every later read returns that same cached instance.
 * Because the field is set before the realized-interface list is filled, the self-entry in that
 * list resolves to the object being built instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMeasuredStackUsageHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one shared
        /// descriptor, and nothing here ever resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            // The null check makes the build run once; later reads skip straight to the return.
            if (_typeDescriptor == null)
            {
              // The field must be assigned before anything else: the self-registration below reads
              // TypeDescriptor again, and with the field already set that read returns this same
              // object rather than starting the build over without end.
              _typeDescriptor = new TypeDescriptor(typeof(IMeasuredStackUsage));
              _typeDescriptor.XsdName = "IMeasuredStackUsage";
              _typeDescriptor.QualifiedName = "MeasuredStackUsage";
              _typeDescriptor.Description = "The stack usage has been measured.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              // The descriptor lists itself first, then the other realized interfaces in the order
              // of the Add calls; each of those getters builds its own descriptor on first use.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMeasuredStackUsageHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               
               
              {
                 // Each brace block adds one property descriptor through AddNew and fills it; the
                 // braces only scope the local pd so the same name can be reused. Lower 0 and
                 // upper 1 make the property optional and single-valued, and no element type
                 // descriptor is attached.
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "AverageMemoryConsumption";
                 pd.XsdName = "AVERAGE-MEMORY-CONSUMPTION";
                 pd.QualifiedName = "MeasuredStackUsage.averageMemoryConsumption";
                 pd.Description = "The average stack usage measured. Unit: byte.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "MaximumMemoryConsumption";
                 pd.XsdName = "MAXIMUM-MEMORY-CONSUMPTION";
                 pd.QualifiedName = "MeasuredStackUsage.maximumMemoryConsumption";
                 pd.Description = "The maximum stack usage measured. Unit: byte.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "MinimumMemoryConsumption";
                 pd.XsdName = "MINIMUM-MEMORY-CONSUMPTION";
                 pd.QualifiedName = "MeasuredStackUsage.minimumMemoryConsumption";
                 pd.Description = "The minimum stack usage measured. Unit: byte.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "TestPattern";
                 pd.XsdName = "TEST-PATTERN";
                 pd.QualifiedName = "MeasuredStackUsage.testPattern";
                 pd.Description = "Description of the test pattern used to acquire the measured values.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
          }
        }
    }
}
