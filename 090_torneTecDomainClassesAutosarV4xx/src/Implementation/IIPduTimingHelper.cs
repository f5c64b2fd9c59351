/*
 * Lazily builds and caches the descriptor for the IIPduTiming interface. The descriptor records
 * names, status and three realized interfaces besides itself, plus two optional properties. One of
 * those properties links to the transmission-mode-declaration descriptor, whose helper is built on
 * the first read here if nothing has built it earlier. Later reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IIPduTimingHelper
   {
      #region TypeDescriptor

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Set before the realized-interface list reads TypeDescriptor, so that self-read
               // returns this instance instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IIPduTiming));
               _typeDescriptor.XsdName = "IIPduTiming";
               _typeDescriptor.QualifiedName = "IPduTiming";

               //variables
               _typeDescriptor.Description = "AUTOSAR COM provides the possibility to define two different TRANSMISSION MODES for each IPdu. The Transmission Mode of an IPdu that is valid at a specific point in time is selected using the values of the signals that are mapped to this IPdu. For each IPdu a Transmission Mode Selector is defined. The Transmission Mode Selector is calculated by evaluating the conditions for a subset of signals (class TransmissionModeCondition in the System Template). The Transmission Mode Selector is defined to be true, if at least one Condition evaluates to true and is defined to be false, if all Conditions evaluate to false.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // TypeDescriptors of realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The realized interfaces after the self-entry are the describable, AUTOSAR-object
               // and variation-point descriptors, each from its helper's cache.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


               // PropertyDescriptors of the type IIPduTiming
               #region PropertyDescriptors
               var newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // MinimumDelay gets no type descriptor, and its seconds unit appears only in the
               // description text.
               newPropertyDescriptor.Name = "MinimumDelay";
               newPropertyDescriptor.XsdName = "MINIMUM-DELAY";
               newPropertyDescriptor.QualifiedName = "IPduTiming.minimumDelay";
               newPropertyDescriptor.Description = "Minimum Delay in seconds between successive transmissions of this I-PDU, independent of the Transmission Mode.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               newPropertyDescriptor.Name = "TransmissionModeDeclaration";
               newPropertyDescriptor.XsdName = "TRANSMISSION-MODE-DECLARATION";
               newPropertyDescriptor.QualifiedName = "IPduTiming.transmissionModeDeclaration";
               newPropertyDescriptor.Description = "AUTOSAR COM allows configuring statically two different transmission modes for each I-PDU (True and False). The Transmission Mode Selector evaluates the conditions for a subset of signals and decides the transmission mode. It is possible to switch between the transmission modes during runtime.";
               // The nested declaration type is linked through its helper's descriptor, so a
               // reader can move from this property to that type's own properties.
               newPropertyDescriptor.TypeDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor);
               // Both properties are optional with at most one value.
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               #endregion
            }

            // Cached instance returned on every read after the first.
            return _typeDescriptor;
         }
      }

      private static ITypeDescriptor _typeDescriptor = null;

      #endregion
   }
}
