/*
 * Builds and caches the type descriptor for the reference interface
 * IDiagnosticRequestEmissionRelatedDtcClassObjectRef on first request. Besides its own naming data
 * and a short list of realized reference and object interfaces, it declares one property, Dest.
 * The type of Dest is the descriptor supplied by IDiagnosticRequestEmissionRelatedDtcClassHelper,
 * so the first read here also builds that class descriptor if it is not cached yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestEmissionRelatedDtcClassObjectRef"/>.</summary>
   public class IDiagnosticRequestEmissionRelatedDtcClassObjectRefHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestEmissionRelatedDtcClassObjectRef"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds the descriptor; later reads return the stored instance.
            if (_typeDescriptor == null)
            {
               // The field is stored before the realized list is filled, so the self entry added
               // next reads the assigned field rather than starting construction again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestEmissionRelatedDtcClassObjectRef));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestEmissionRelatedDtcClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDtcClassRef";
               _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticRequestEmissionRelatedDtcClass";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassObjectRefHelper.TypeDescriptor);
               // Unlike the element descriptors, this list holds only reference and object
               // interfaces after the self entry.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               //Attributes setup
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor new_dest = _typeDescriptor.PropertyDescriptors.AddNew();
               // AddNew appends a fresh property descriptor to this type and returns it; the
               // assignments that follow configure that entry in place.
               new_dest.Name = @"Dest";
               new_dest.XsdName = @"DEST";
               new_dest.Description = @"Attribute DEST.";
               // The target type of Dest is the class descriptor, which ties the reference to the
               // kind of element it points at.
               new_dest.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassHelper.TypeDescriptor);
               // Lower and upper multiplicity are both 1, so a reference of this type carries
               // exactly one Dest.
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
