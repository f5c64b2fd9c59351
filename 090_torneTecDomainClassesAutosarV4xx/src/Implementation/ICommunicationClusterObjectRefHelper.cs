/*
 * Describes the reference interface ICommunicationClusterObjectRef through a lazily built static
 * descriptor. The first read stores the descriptor, lists four realized interfaces including
 * itself, and adds one property, Dest. The allowed target types of Dest come from seven cluster
 * helpers. Later reads return the cached object unchanged.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    /// <summary>
    /// There are no comments for ICommunicationClusterObjectRefHelper in the schema.
    /// </summary>
    public class ICommunicationClusterObjectRefHelper
    {
        
        /// <summary>
        /// Remains null until the getter's first build and is not cleared by this class.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the corresponding type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only when nothing is cached.
                if ((_typeDescriptor == null))
                {
                    // The assignment precedes the interface list so that the self-reference in it
                    // gets this instance instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationClusterObjectRef));
                    _typeDescriptor.XsdName = "ICommunicationClusterObjectRef";
                    // The qualified name ends in "Ref" and differs from the XSD name set just
                    // above.
                    _typeDescriptor.QualifiedName = "CommunicationClusterRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanCluster     Ethern" +
                        "etCluster     FlexrayCluster     J1939Cluster     LinCluster     TtcanCluster     " +
                        "UserDefinedCluster";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc1;
                    TempPropertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest sets no QualifiedName, unlike the properties of the content and
                    // connector helpers.
                    TempPropertyDesc1.Name = "Dest";
                    TempPropertyDesc1.XsdName = "DEST";
                    TempPropertyDesc1.Description = "Attribute DEST.";
                    // Seven target types are registered, one per cluster helper. The description
                    // string above names the same seven clusters, so both need to be kept in step
                    // when a target is added or dropped.
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ICanClusterHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IEthernetClusterHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IFlexrayClusterHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IJ1939ClusterHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ILinClusterHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ITtcanClusterHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IUserDefinedClusterHelper.TypeDescriptor);
                    // A multiplicity of 1..1 means every reference of this kind has exactly one
                    // destination.
                    TempPropertyDesc1.LowerMultiplicity = 1;
                    TempPropertyDesc1.UpperMultiplicity = 1;
                    TempPropertyDesc1.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
