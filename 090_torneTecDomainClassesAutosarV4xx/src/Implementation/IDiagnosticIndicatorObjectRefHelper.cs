/*
 * Lazily builds the descriptor for IDiagnosticIndicatorObjectRef, a reference type whose realized
 * interfaces are the generic object-reference ones. It gives the type a single Dest property whose
 * only allowed type is the descriptor from IDiagnosticIndicatorHelper. The result is cached in the
 * static field and shared by every caller, including IDiagnosticIndicatorPortMappingHelper, whose
 * IndicatorRef property is typed by it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticIndicatorObjectRefHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticIndicatorObjectRef'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>Interface for object reference. Valid target types are:     DiagnosticIndicator</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticIndicatorObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticIndicatorObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticIndicatorRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticIndicator";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // The new property descriptor is obtained from the type's own PropertyDescriptors
               // collection and then filled in by the assignments that follow.
               IPropertyDescriptor destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               destPropertyDescriptor.Name = "Dest";
               destPropertyDescriptor.XsdName = "DEST";
               destPropertyDescriptor.Description = "Attribute DEST.";
               // Dest has bounds 1 and 1, so a reference holds exactly one target, and its only
               // permitted type is the indicator descriptor.
               destPropertyDescriptor.TypeDescriptors.Add(IDiagnosticIndicatorHelper.TypeDescriptor);
               destPropertyDescriptor.LowerMultiplicity = 1;
               destPropertyDescriptor.UpperMultiplicity = 1;
               destPropertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticIndicatorObjectRefHelper
} // namespace
