/*
 * Builds, on first read, one shared descriptor of the IDiagnosticControlDtcSetting interface and
 * returns that same instance on every later read. The descriptor holds the interface's XSD and
 * qualified names, the chain of interfaces it realizes and two property descriptors. Building it
 * reads the TypeDescriptor property of several other helpers, so any of their descriptors that do
 * not yet exist are built first.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // This represents an instance of the "Control DTC Setting" diagnostic service.
   // </summary>
   public class IDiagnosticControlDtcSettingHelper
   {
      /// <summary>
      /// Lazily filled cache. It stays null until the first read of TypeDescriptor and from then on
      /// holds the single instance that every caller receives.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticControlDtcSetting' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read enters this branch. Every later read goes straight to the return
            // and gets the already populated instance.
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything is added to it. A read of TypeDescriptor
               // made while the descriptor is being filled therefore finds a non-null value and
               // does not build a second one.
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticControlDtcSetting));
               _typeDescriptor.XsdName = "IDiagnosticControlDtcSetting";
               _typeDescriptor.QualifiedName = "DiagnosticControlDTCSetting";
               _typeDescriptor.Description = "This represents an instance of the \"Control DTC Setting\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The getter is read here while the descriptor is still under construction. Because
               // the field is already set, the call returns this same instance instead of
               // re-entering the branch, so the descriptor lists itself first among its realized
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The following entries are the base interfaces, each fetched from its own helper.
               // Each one is built lazily there on first access.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Each AddNew call yields a property descriptor that the next assignments fill in
               // one field at a time.
               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd0.Name = "DtcSettingClassRef";
               pd0.XsdName = "DTC-SETTING-CLASS-REF";
               pd0.QualifiedName = "DiagnosticControlDTCSetting.dtcSettingClass";
               pd0.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticControlDTCSetting in the given context.";
               // The value type of this property is the object-reference descriptor, so reading it
               // here forces that helper to build its descriptor now.
               pd0.TypeDescriptors.Add(IDiagnosticControlDtcSettingClassObjectRefHelper.TypeDescriptor);
               // A range of 0 to 1 makes the reference optional and lets it hold at most one
               // target.
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
               IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd1.Name = "DtcSettingParameter";
               pd1.XsdName = "DTC-SETTING-PARAMETER";
               pd1.QualifiedName = "DiagnosticControlDTCSetting.dtcSettingParameter";
               pd1.Description = "This represents the DTCSettingType defined by ISO 14229-1. The pre-defined values are 1 (ON) and 2 (OFF). [LifeCycleStatus = REMOVED!!!]";
               pd1.LowerMultiplicity = 0;
               pd1.UpperMultiplicity = 1;
               // Unlike pd0, this property gets no entry in TypeDescriptors, and its status is
               // "removed" rather than "valid".
               pd1.LifeCycleStatus = "removed";
            }
            return _typeDescriptor;
         }
      }
   }
}
