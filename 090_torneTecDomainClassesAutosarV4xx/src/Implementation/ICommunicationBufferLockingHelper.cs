/*
 * Lazily builds and caches the descriptor for ICommunicationBufferLocking, a valid metaclass. The
 * getter creates it only while the static field is null and returns the same object afterwards. It
 * realizes only itself and the base object descriptor, and declares one optional attribute,
 * SupportBufferLocking, with no attached type descriptor.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICommunicationBufferLockingHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface ICommunicationBufferLocking.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // Set before the realized list is filled, so the self-reference below returns this
         // instance.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICommunicationBufferLocking));
         _typeDescriptor.XsdName = "ICommunicationBufferLocking";
         _typeDescriptor.QualifiedName = "CommunicationBufferLocking";
         _typeDescriptor.Description = "The aggregation of this meta-class specifies that a RunnableEntity supports locked communication buffers supplied by the RTE. It is able to cope with the error RTE_E_COM_BUSY.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "valid";
         // The realized list has just two entries: this descriptor and the base object descriptor,
         // with no identity or variation-point descriptors.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationBufferLockingHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor aPropertyDescriptor;
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         aPropertyDescriptor.Name = "SupportBufferLocking";
         aPropertyDescriptor.XsdName = "SUPPORT-BUFFER-LOCKING";
         aPropertyDescriptor.QualifiedName = "CommunicationBufferLocking.supportBufferLocking";
         aPropertyDescriptor.Description = "This attribute is used to indicate the intended buffer locking behavior.";
         // Bounds of 0..1 make SupportBufferLocking optional and single-valued.
         aPropertyDescriptor.LowerMultiplicity = 0;
         aPropertyDescriptor.UpperMultiplicity = 1;
         aPropertyDescriptor.LifeCycleStatus = "valid";
      }
      return _typeDescriptor;
   }
        }
    }
}
