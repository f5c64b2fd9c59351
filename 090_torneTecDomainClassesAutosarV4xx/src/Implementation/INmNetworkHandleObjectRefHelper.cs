/*
 * Builds and caches the descriptor for INmNetworkHandleObjectRef, a reference type whose single
 * Dest property must point at exactly one INmNetworkHandle. The first read of TypeDescriptor
 * creates and stores the descriptor and sets its names and status. It also links the descriptors
 * of itself and of three reference and object interfaces, and later reads return the same
 * instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p> Interface for object reference. Valid target types are:     
    /// NmNetworkHandle</p>
    /// </summary>
    public  class INmNetworkHandleObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor; it is null only until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
      
        /// <summary>
        /// Gets the TypeDescriptor instance describing the AUTOSAR type <see cref="INmNetworkHandleObjectRef">INmNetworkHandleObjectRef</see>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before setup, so the self-reference in the realized list below
                    // returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(INmNetworkHandleObjectRef));
                    _typeDescriptor.XsdName = "INmNetworkHandleObjectRef";
                    _typeDescriptor.QualifiedName = "NmNetworkHandleRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     NmNetworkHandle";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNetworkHandleObjectRefHelper.TypeDescriptor);
                    // Written with its full namespace, which fixes this entry to the Foundation
                    // IAutosarObjectRefHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region TypeDescriptor.PropertyDescriptors for 'INmNetworkHandleObjectRef'
                    {
                        // Dest is required and single (1..1), and its only allowed target is the
                        // INmNetworkHandle descriptor; reading it here builds that descriptor if
                        // it is still missing.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        pd.Description = "Attribute DEST.";
                        pd.TypeDescriptors.Add(INmNetworkHandleHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    #endregion TypeDescriptor.PropertyDescriptors for 'INmNetworkHandleObjectRef'
                }
                return _typeDescriptor;
            }
        }
        
    } // End Class INmNetworkHandleObjectRefHelper

} // Namespace
