/*
 * Lazily builds and caches the descriptor for IIPduPortObjectRef, an interface-typed reference
 * whose only target type is the IPduPort descriptor. The getter sets names, status and realized
 * interfaces, then adds one required Dest property tied to IIPduPortHelper. Reading it therefore
 * also builds the port descriptor on first use.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IIPduPortObjectRefHelper
   {
      #region TypeDescriptor

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the self-read in the realized-interface list, so that read
               // returns this instance instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IIPduPortObjectRef));
               _typeDescriptor.XsdName = "IIPduPortObjectRef";
               _typeDescriptor.QualifiedName = "IPduPortRef";

               //variables
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     IPduPort";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // TypeDescriptors of realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


               // PropertyDescriptors of the type IIPduPortObjectRef
               #region PropertyDescriptors
               var newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // Dest is the only property and, like other reference descriptors here, has no
               // qualified name.
               newPropertyDescriptor.Name = "Dest";
               newPropertyDescriptor.XsdName = "DEST";
               newPropertyDescriptor.Description = "Attribute DEST.";
               // The single target descriptor matches the one valid target type named in the
               // description above.
               newPropertyDescriptor.TypeDescriptors.Add(IIPduPortHelper.TypeDescriptor);
               // Bounds of 1 and 1 make Dest mandatory and single-valued.
               newPropertyDescriptor.LowerMultiplicity = 1;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               #endregion
            }

            return _typeDescriptor;
         }
      }

      private static ITypeDescriptor _typeDescriptor = null;

      #endregion
   }
}
