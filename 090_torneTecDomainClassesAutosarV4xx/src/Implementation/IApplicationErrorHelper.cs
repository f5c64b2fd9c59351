/*
 * Holds the lazily built descriptor for the IApplicationError interface. It records the
 * interface's names and description, the chain of interfaces it realizes, and an optional
 * ErrorCode property. The first read of TypeDescriptor creates and fills the descriptor, and the
 * static field hands the same object to every later caller.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationErrorHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field has to be set before the Add calls, because the first of them reads
               // this same property again and would otherwise start a fresh build.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationError));
               _typeDescriptor.XsdName = "IApplicationError";
               _typeDescriptor.QualifiedName = "ApplicationError";
               _typeDescriptor.Description = "This is a user-defined error that is associated with an element of an AUTOSAR interface. It is specific for the particular functionality or service provided by the AUTOSAR software component.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists the descriptor itself first, followed by the inherited interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationErrorHelper.TypeDescriptor);
               // Each of these reads may build the other helper's descriptor on first use, so the
               // first access here can populate several caches.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor prop;

               // ErrorCode gets no entry in TypeDescriptors, unlike the reference properties in
               // the neighbouring helpers.
               prop = _typeDescriptor.PropertyDescriptors.AddNew();
               prop.Name = "ErrorCode";
               prop.XsdName = "ERROR-CODE";
               prop.QualifiedName = "ApplicationError.errorCode";
               prop.Description = "The RTE generator is forced to assign this value to the corresponding error symbol. Note that for error codes certain ranges are predefined (see RTE specification).";
               // With bounds 0 and 1, an application error may carry at most one error code or
               // none.
               prop.LowerMultiplicity = 0;
               prop.UpperMultiplicity = 1;
               prop.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
