/*
 * Lazily builds and caches the descriptor for the IDiagnosticRoutineControl interface. It lists
 * twelve realized interface descriptors and two optional reference properties.
 * RoutineControlClassRef is typed by the routine-control-class reference descriptor, which in turn
 * points its Dest at the routine-control-class descriptor. So the first read here can build that
 * chain of helpers as well. RoutineRef is typed by the routine reference descriptor. After the
 * first read, the same populated instance is returned each time.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticRoutineControlHelper
  {
      /// <summary>
      /// Shared cache, filled on the first read of TypeDescriptor and kept from then on.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineControlHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRoutineControl));
               _typeDescriptor.XsdName = "IDiagnosticRoutineControl";
               _typeDescriptor.QualifiedName = "DiagnosticRoutineControl";
               _typeDescriptor.Description = "This represents an instance of the \"Routine Control\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The own descriptor comes first. The rest follow the same inherited chain as the
               // response-on-event descriptor, from IDiagnosticServiceInstance down to
               // IHasVariationPoint.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor);// type map for IDiagnosticRoutineControl
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);// type map for IDiagnosticServiceInstance
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);// type map for IDiagnosticCommonElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);// type map for GalroDorElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);// type map for IPackageableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);// type map for ICollectableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);// type map for IIdentifiable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);// type map for IMultilanguageReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);// type map for IReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);// type map for IAutosarReferrableObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);// type map for IHasVariationPoint
               // This property links each routine control to its shared class. Its value type is a
               // reference descriptor, not the class descriptor directly.
               IPropertyDescriptor propDescRoutineControlClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescRoutineControlClassRef.Name = "RoutineControlClassRef";
               propDescRoutineControlClassRef.XsdName = "ROUTINE-CONTROL-CLASS-REF";
               propDescRoutineControlClassRef.QualifiedName = "DiagnosticRoutineControl.routineControlClass";
               propDescRoutineControlClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRoutineControl in the given context.";
               // Reading this getter is what triggers construction of
               // IDiagnosticRoutineControlClassObjectRefHelper's descriptor, and through its Dest
               // property, the class descriptor, if neither exists yet.
               propDescRoutineControlClassRef.TypeDescriptors.Add(IDiagnosticRoutineControlClassObjectRefHelper.TypeDescriptor);
               // A 0..1 range means the class reference may be absent or present once, never
               // repeated.
               propDescRoutineControlClassRef.LowerMultiplicity = 0;
               propDescRoutineControlClassRef.UpperMultiplicity = 1;
               propDescRoutineControlClassRef.LifeCycleStatus = "valid";
               // The second reference property has the same optional 0..1 shape as the class
               // reference. It points instead to a DiagnosticRoutine through its own reference
               // descriptor.
               IPropertyDescriptor propDescRoutineRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescRoutineRef.Name = "RoutineRef";
               propDescRoutineRef.XsdName = "ROUTINE-REF";
               propDescRoutineRef.QualifiedName = "DiagnosticRoutineControl.routine";
               propDescRoutineRef.Description = "This refers to the applicable DiagnosticRoutine.";
               propDescRoutineRef.TypeDescriptors.Add(IDiagnosticRoutineObjectRefHelper.TypeDescriptor);
               propDescRoutineRef.LowerMultiplicity = 0;
               propDescRoutineRef.UpperMultiplicity = 1;
               propDescRoutineRef.LifeCycleStatus = "valid";
            }
            // Returns the cached descriptor. Every caller gets the same object, so any change made
            // through it is seen by all of them.
            return _typeDescriptor;
         }
      }
   }
}
