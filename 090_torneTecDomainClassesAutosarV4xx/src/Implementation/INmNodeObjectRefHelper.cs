/*
 * Builds and caches the descriptor for INmNodeObjectRef, a reference whose target may be one of
 * four node types. The first read of TypeDescriptor creates and stores the descriptor and sets its
 * names and status. It then links its own descriptor and three reference and object interfaces,
 * and adds a required Dest property. Later reads return that same object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p> Interface for object reference. Valid target types are:     CanNmNode 
    ///     FlexrayNmNode     J1939NmNode     UdpNmNode</p>
    /// </summary>
    public  class INmNodeObjectRefHelper
    {
        /// <summary>
        /// Shared cache; it is null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
      
        /// <summary>
        /// Gets the TypeDescriptor instance describing the AUTOSAR type <see cref="INmNodeObjectRef">INmNodeObjectRef</see>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before setup, so the self-reference in the realized list below gets
                    // this instance back rather than starting a new build.
                    _typeDescriptor = new TypeDescriptor(typeof(INmNodeObjectRef));
                    _typeDescriptor.XsdName = "INmNodeObjectRef";
                    _typeDescriptor.QualifiedName = "NmNodeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanNmNode     FlexrayNmNode     J1939NmNode     UdpNmNode";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region TypeDescriptor.PropertyDescriptors for 'INmNodeObjectRef'
                    {
                        // Dest must hold exactly one target (1..1), and four descriptors are
                        // accepted for it: ICanNmNode, IFlexrayNmNode, IJ1939NmNode and
                        // IUdpNmNode. Each helper read here builds its descriptor on first access.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        pd.Description = "Attribute DEST.";
                        pd.TypeDescriptors.Add(ICanNmNodeHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IFlexrayNmNodeHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IJ1939NmNodeHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    #endregion TypeDescriptor.PropertyDescriptors for 'INmNodeObjectRef'
                }
                // Returns the cached instance, so reference comparisons against this descriptor
                // hold across calls.
                return _typeDescriptor;
            }
        }
        
    } // End Class INmNodeObjectRefHelper

} // Namespace
