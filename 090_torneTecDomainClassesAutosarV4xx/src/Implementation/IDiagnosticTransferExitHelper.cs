/*
 * Builds the type descriptor for the Transfer Exit diagnostic service interface on first read and
 * caches it. It sets the names and description and registers thirteen realized interface
 * descriptors, starting with itself. It then adds one optional reference property, typed by the
 * transfer exit class reference helper. The first read therefore also builds every helper it
 * names, including that reference helper, whose Dest property in turn builds the transfer exit
 * class descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   ///<summary>
   ///<para>This represents an instance of the "Transfer Exit" diagnostic service.
   ///</para>
   ///</summary>
   public class IDiagnosticTransferExitHelper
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
               // Assigning the field before filling the descriptor lets the self-reference below,
               // and any helper that reads this property back during the cascade, get this
               // instance rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTransferExit));
               _typeDescriptor.XsdName = "IDiagnosticTransferExit";
               _typeDescriptor.QualifiedName = "DiagnosticTransferExit";
               _typeDescriptor.Description = "This represents an instance of the \"Transfer Exit\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               var realized = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
               // Because the field is already set, this read returns the descriptor being built,
               // so it appears as its own first realized interface.
               realized.Add(TypeDescriptor);
               // Each of these Adds reads another helper's static property, which builds that
               // descriptor if it does not exist yet, so a single first read here can cascade
               // through many helpers.
               realized.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
               realized.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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

               IPropertyDescriptor transferExitClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
               transferExitClassRef.Name = "TransferExitClassRef";
               transferExitClassRef.XsdName = "TRANSFER-EXIT-CLASS-REF";
               // The qualified name uses the role name transferExitClass, while Name and XsdName
               // carry the Ref suffix.
               transferExitClassRef.QualifiedName = "DiagnosticTransferExit.transferExitClass";
               transferExitClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticTransferExit in the given context.";
               ((ICollection<ITypeDescriptor>)transferExitClassRef.TypeDescriptors).Add(IDiagnosticTransferExitClassObjectRefHelper.TypeDescriptor);
               // A lower bound of 0 and an upper bound of 1 make the reference optional and
               // single-valued.
               transferExitClassRef.LowerMultiplicity = 0;
               transferExitClassRef.UpperMultiplicity = 1;
               transferExitClassRef.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
