/*
 * Builds the type descriptor for the diagnostic trouble code interface on first read and caches
 * it. It sets the names, description and lifecycle status and registers eleven realized interface
 * descriptors, the first being itself. It adds no properties. The J1939 trouble code helper lists
 * this descriptor among its own realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   ///<summary>
   ///<para>A diagnostic trouble code defines a unique identifier that is shown to the diagnostic tester.
   ///</para>
   ///</summary>
   public class IDiagnosticTroubleCodeHelper
   {
      /// <summary>
      /// Null until the first read; after that it holds the shared descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned first so that the self-reference below, and a read from the
               // J1939 helper, find an instance already in place.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCode));
               _typeDescriptor.XsdName = "IDiagnosticTroubleCode";
               _typeDescriptor.QualifiedName = "DiagnosticTroubleCode";
               _typeDescriptor.Description = "A diagnostic trouble code defines a unique identifier that is shown to the diagnostic tester.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               var realized = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
               // This read returns the instance just stored, so the descriptor realizes itself.
               realized.Add(TypeDescriptor);
               realized.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               realized.Add(GalroDorElementHelper.TypeDescriptor);
               realized.Add(IPackageableElementHelper.TypeDescriptor);
               realized.Add(ICollectableElementHelper.TypeDescriptor);
               realized.Add(IIdentifiableHelper.TypeDescriptor);
               realized.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               realized.Add(IReferrableHelper.TypeDescriptor);
               realized.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               realized.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               realized.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
