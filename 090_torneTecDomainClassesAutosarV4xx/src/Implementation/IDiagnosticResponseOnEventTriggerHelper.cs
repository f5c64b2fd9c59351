using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticResponseOnEventTriggerHelper
  {
      /// <summary>
      /// Shared cache for the descriptor; it is null only before the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticResponseOnEventTriggerHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticResponseOnEventTrigger));
               _typeDescriptor.XsdName = "IDiagnosticResponseOnEventTrigger";
               _typeDescriptor.QualifiedName = "DiagnosticResponseOnEventTrigger";
               _typeDescriptor.Description = "This represents the ability to further specify the events that are associated with the execution of the diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor);// type map for IDiagnosticResponseOnEventTrigger
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
               // InitialEventStatus gets no element TypeDescriptors. Its 0..1 range makes it an
               // optional single value.
               IPropertyDescriptor propDescInitialEventStatus = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescInitialEventStatus.Name = "InitialEventStatus";
               propDescInitialEventStatus.XsdName = "INITIAL-EVENT-STATUS";
               propDescInitialEventStatus.QualifiedName = "DiagnosticResponseOnEventTrigger.initialEventStatus";
               propDescInitialEventStatus.Description = "This represents the initial status of the enclosing DiagnosticResponseOnEventTrigger.";
               propDescInitialEventStatus.LowerMultiplicity = 0;
               propDescInitialEventStatus.UpperMultiplicity = 1;
               propDescInitialEventStatus.LifeCycleStatus = "valid";
            }
            // After the first build this returns the cached instance unchanged.
            return _typeDescriptor;
         }
      }
   }
}
