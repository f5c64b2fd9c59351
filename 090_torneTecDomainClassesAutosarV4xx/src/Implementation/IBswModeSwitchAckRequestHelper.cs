/*
 * Builds, once, the metadata descriptor for IBswModeSwitchAckRequest. It has one optional Timeout
 * property and realizes only itself and the object descriptor. The getter caches the result in a
 * static field, and IBswModeSenderPolicyHelper reads it as the target of its acknowledgement
 * request property.
 */
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModeSwitchAckRequestHelper 
    {
        #region type descriptor
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The assignment precedes the self-add so that re-entering the getter finds a
                    // non-null field and stops.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModeSwitchAckRequest));
                    _typeDescriptor.XsdName = "IBswModeSwitchAckRequest";
                    _typeDescriptor.QualifiedName = "BswModeSwitchAckRequest";
                    _typeDescriptor.Description = "Requests acknowledgements that a mode switch has been processed successfully";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor lists itself and then the object descriptor. It has no
                    // variation-point entry, unlike the policy descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeSwitchAckRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region PropertyDescriptor Timeout
                    // Timeout is a value property with no target types and multiplicity 0..1.
                    IPropertyDescriptor pTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                    pTimeout.Name = "Timeout";
                    pTimeout.XsdName = "TIMEOUT";
                    pTimeout.QualifiedName = "BswModeSwitchAckRequest.timeout";
                    pTimeout.Description = "Number of seconds before an error is reported.";
                    pTimeout.LowerMultiplicity = 0;
                    pTimeout.UpperMultiplicity = 1;
                    pTimeout.LifeCycleStatus = "valid";
                    #endregion

                }

                return _typeDescriptor;
            }
        }
        #endregion

    } 
}
