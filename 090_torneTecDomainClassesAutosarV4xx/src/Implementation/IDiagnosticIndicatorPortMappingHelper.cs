/*
 * Lazily builds the descriptor for IDiagnosticIndicatorPortMapping, the mapping of a diagnostic
 * indicator to service ports. After setting names, description and status, it lists thirteen
 * realized-interface descriptors, the first being itself. It then adds three optional properties.
 * IndicatorRef is typed by IDiagnosticIndicatorObjectRefHelper's descriptor, ProcessRef by a
 * process reference descriptor and is marked splittable, and RPortPrototypeInExecutableIref by an
 * instance-reference descriptor. Reading this getter therefore also makes each of those helpers
 * build its own descriptor if it has not done so yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticIndicatorPortMappingHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticIndicatorPortMapping'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>Defines to which SWC service ports the DiagnosticIndicator is mapped.</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The whole block runs only while the field is null, so the three properties are added
            // to PropertyDescriptors just once per process.
            if (null == _typeDescriptor)
            {
               // The field is set before the realized-interface list is filled, so the self-read
               // below returns this object rather than running this block again.
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticIndicatorPortMapping));
               _typeDescriptor.XsdName = "IDiagnosticIndicatorPortMapping";
               _typeDescriptor.QualifiedName = "DiagnosticIndicatorPortMapping";
               _typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticIndicator is mapped.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // IHasVariationPoint is added last here, after IAutosarObject, whereas the
               // indicator interface helper adds it mid-list; the list keeps whatever order these
               // calls give it.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // All three properties have bounds 0 and 1, so a mapping may leave the indicator
               // reference, the process reference or the port instance reference unset.
               IPropertyDescriptor indicatorRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               indicatorRefPropertyDescriptor.Name = "IndicatorRef";
               indicatorRefPropertyDescriptor.XsdName = "INDICATOR-REF";
               indicatorRefPropertyDescriptor.QualifiedName = "DiagnosticIndicatorPortMapping.indicator";
               indicatorRefPropertyDescriptor.Description = "Reference to the DiagnosticIndicator which is mapped to a SWC service port.";
               // The property is typed by the reference descriptor rather than by the indicator
               // descriptor, so it holds a reference whose own Dest property names the indicator.
               indicatorRefPropertyDescriptor.TypeDescriptors.Add(IDiagnosticIndicatorObjectRefHelper.TypeDescriptor);
               indicatorRefPropertyDescriptor.LowerMultiplicity = 0;
               indicatorRefPropertyDescriptor.UpperMultiplicity = 1;
               indicatorRefPropertyDescriptor.LifeCycleStatus = "valid";

               IPropertyDescriptor processRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               processRefPropertyDescriptor.Name = "ProcessRef";
               processRefPropertyDescriptor.XsdName = "PROCESS-REF";
               processRefPropertyDescriptor.QualifiedName = "DiagnosticIndicatorPortMapping.process";
               processRefPropertyDescriptor.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
               processRefPropertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
               processRefPropertyDescriptor.LowerMultiplicity = 0;
               processRefPropertyDescriptor.UpperMultiplicity = 1;
               // ProcessRef is the only property of this type marked splittable, and its split key
               // is the single name process.
               processRefPropertyDescriptor.IsSplitable = true;
               processRefPropertyDescriptor.Splitkey = "process";
               processRefPropertyDescriptor.LifeCycleStatus = "valid";

               IPropertyDescriptor rPortPrototypeInExecutableIrefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               rPortPrototypeInExecutableIrefPropertyDescriptor.Name = "RPortPrototypeInExecutableIref";
               rPortPrototypeInExecutableIrefPropertyDescriptor.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
               rPortPrototypeInExecutableIrefPropertyDescriptor.QualifiedName = "DiagnosticIndicatorPortMapping.rPortPrototypeInExecutable";
               rPortPrototypeInExecutableIrefPropertyDescriptor.Description = "This aggregation allows for the usage of the DiagnosticIndicatorMapping on the AUTOSAR adaptive platform.";
               // The allowed type is the instance-reference descriptor for an R port prototype in
               // an executable; like the other two properties it is optional and single-valued.
               rPortPrototypeInExecutableIrefPropertyDescriptor.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
               rPortPrototypeInExecutableIrefPropertyDescriptor.LowerMultiplicity = 0;
               rPortPrototypeInExecutableIrefPropertyDescriptor.UpperMultiplicity = 1;
               rPortPrototypeInExecutableIrefPropertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticIndicatorPortMappingHelper
} // namespace
