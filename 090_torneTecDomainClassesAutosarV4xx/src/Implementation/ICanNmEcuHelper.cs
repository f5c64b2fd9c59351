/*
 * Builds and caches the descriptor for the CanNmEcu interface, which realizes the bus-specific NM
 * ECU interface and carries one property. Both the type and that property are marked "removed".
 * The descriptor can still be built and looked up, but everything in it is flagged as no longer
 * valid. The field is assigned before filling, as in the sibling helpers, so the self-reference
 * returns the object under construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ICanNmEcuHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the single instance of the ITypeDescriptor for CanNmEcu
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {  // Initialize Descriptor if not done jet. Create own Type Descriptor
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanNmEcu));
                  _typeDescriptor.XsdName = "ICanNmEcu";
                  _typeDescriptor.QualifiedName = "CanNmEcu";
                  _typeDescriptor.Description = "CAN specific attributes.";
                  _typeDescriptor.IsInterface = true;
                  // This is the only type in these helpers whose own status is "removed";
                  // elsewhere only individual properties carry that status.
                  _typeDescriptor.LifeCycleStatus = "removed";

                  // Add realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmEcuHelper.TypeDescriptor);
                   // This type realizes fewer interfaces than the cluster or node. No identifiable
                   // or referrable descriptors are added, only the bus-specific NM ECU and
                   // AUTOSAR-object ones.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusspecificNmEcuHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  // Add property descriptors though Helper for each class
                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmRepeatMsgIndicationEnabled";
                     pd.XsdName = "NM-REPEAT-MSG-INDICATION-ENABLED";
                     pd.QualifiedName = "CanNmEcu.nmRepeatMsgIndicationEnabled";
                     // The replacement attribute named in the text is not linked in the
                     // descriptor; the only marker code can test is the "removed" status below.
                     pd.Description = "Enable/disable the notification that a RepeatMessageRequest bit has been received. This attribute is deprecated and shall be not used. It will be removed in the future. The nmRepeatMsgIndEnabled attribute in NmEcu shall be used instead. [LifeCycleStatus = REMOVED!!!]";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "removed";

                  }



               }
               return _typeDescriptor;
            }
        }
    }
}
