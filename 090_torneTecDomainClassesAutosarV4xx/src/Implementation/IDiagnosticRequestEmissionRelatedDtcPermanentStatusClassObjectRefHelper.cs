/*
 * Builds and caches the type descriptor for the reference interface
 * IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef. The first read sets its
 * naming data, lists the realized reference and object interfaces, and declares a single Dest
 * property. The type of Dest is the descriptor from
 * IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper, so building this descriptor can
 * also trigger building that one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef"/>.</summary>
   public class IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRefHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Construction happens only while the field is null; later reads reuse the stored
            // instance.
            if (_typeDescriptor == null)
            {
               // The field is set first so that the self entry in the realized list reads the
               // assigned field and does not recurse.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDtcPermanentStatusClassRef";
               _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticRequestEmissionRelatedDtcPermanentStatusClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRefHelper.TypeDescriptor);
               // Only reference and object interfaces follow the self entry here.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               //Attributes setup
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor new_dest = _typeDescriptor.PropertyDescriptors.AddNew();
               // AddNew appends an empty property descriptor to this type; the assignments below
               // fill in that entry.
               new_dest.Name = @"Dest";
               new_dest.XsdName = @"DEST";
               new_dest.Description = @"Attribute DEST.";
               // Dest is typed by the permanent-status class descriptor, so the reference resolves
               // to that kind of element.
               new_dest.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper.TypeDescriptor);
               // With lower and upper multiplicity both 1, a reference carries exactly one Dest.
               new_dest.LowerMultiplicity = 1;
               new_dest.UpperMultiplicity = 1;
               new_dest.LifeCycleStatus = @"valid";
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Cached descriptor, null until the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   }
}
