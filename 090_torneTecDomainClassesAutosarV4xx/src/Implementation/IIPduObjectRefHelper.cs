/*
 * Lazily builds and caches the descriptor for IIPduObjectRef, an interface-typed reference whose
 * single Dest property may point at any of eleven PDU kinds. The getter sets the names, status and
 * realized interfaces, then adds Dest with one type descriptor per allowed target. Each of those
 * descriptors comes from another helper, so the first read here can start the lazy setup of all
 * eleven of them.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IIPduObjectRefHelper
   {
      #region TypeDescriptor

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning the field first lets the self-read in the realized-interface list below
               // return this instance rather than recurse.
               _typeDescriptor = new TypeDescriptor(typeof(IIPduObjectRef));
               _typeDescriptor.XsdName = "IIPduObjectRef";
               _typeDescriptor.QualifiedName = "IPduRef";

               //variables
                _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ContainerIPdu     DcmIPdu     GeneralPurposeIPdu     ISignalIPdu     J1939DcmIPdu     J1939ProtectedIPdu     MultiplexedIPdu     NPdu     SecuredIPdu     UserDefinedIPdu     XcpPdu";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // TypeDescriptors of realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The reference realizes this descriptor itself plus three others, among them the
               // generic reference and object-reference descriptors.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


               // PropertyDescriptors of the type IIPduObjectRef
               #region PropertyDescriptors
               var newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Dest has no qualified name set, unlike the properties of the non-reference types.
               newPropertyDescriptor.Name = "Dest";
               newPropertyDescriptor.XsdName = "DEST";
               newPropertyDescriptor.Description = "Attribute DEST.";
               // The eleven Add calls that follow match, one for one, the target types named in
               // the description string above.
               newPropertyDescriptor.TypeDescriptors.Add(IContainerIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IDcmIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IGeneralPurposeIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IISignalIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IJ1939DcmIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IJ1939ProtectedIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(INPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(ISecuredIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IUserDefinedIPduHelper.TypeDescriptor);
               newPropertyDescriptor.TypeDescriptors.Add(IXcpPduHelper.TypeDescriptor);
               // Lower and upper bound both 1 mark Dest as required and single-valued.
               newPropertyDescriptor.LowerMultiplicity = 1;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               #endregion
            }

            // Later reads return the cached descriptor without rebuilding it.
            return _typeDescriptor;
         }
      }

      private static ITypeDescriptor _typeDescriptor = null;

      #endregion
   }
}
