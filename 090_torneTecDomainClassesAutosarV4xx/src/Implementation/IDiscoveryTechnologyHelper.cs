/*
 * Lazily builds and caches the metadata descriptor for IDiscoveryTechnology, which has two
 * required single-valued properties, Name and Version. The getter constructs the descriptor once
 * and records its schema name, qualified name and description. It then lists the interfaces it
 * realizes and appends the two property descriptors in order, each obtained from AddNew and
 * configured in place.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDiscoveryTechnology</p>
    // </summary>
    public class IDiscoveryTechnologyHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning the field first lets the self-reference in the realized interface
                    // list below resolve to this instance without re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiscoveryTechnology ));
                    _typeDescriptor.XsdName = "IDiscoveryTechnology";
                    _typeDescriptor.QualifiedName = "DiscoveryTechnology";
                    _typeDescriptor.Description = "This element is deprecated and will be removed in future. This information is replaced by the runtimePortConfiguration and runtimeIpAddressConfiguration attributes in the SocketConnection. Old description: Discovery technology information.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiscoveryTechnologyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The descriptor returned by AddNew is not added anywhere else, so the setters
                    // below configure the entry held in PropertyDescriptors; Name and Version get
                    // no TypeDescriptors entries, unlike properties that point at other modeled
                    // types.
                    IPropertyDescriptor NamePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NamePropertyDescriptor.Name = "Name";
                    NamePropertyDescriptor.XsdName = "NAME";
                    NamePropertyDescriptor.QualifiedName = "DiscoveryTechnology.name";
                    NamePropertyDescriptor.Description = "Discovery technology used.";
                    // Bounds 1..1: exactly one Name is expected.
                    NamePropertyDescriptor.LowerMultiplicity = 1;
                    NamePropertyDescriptor.UpperMultiplicity = 1;
                    NamePropertyDescriptor.LifeCycleStatus = "valid";
                    // Version comes after Name and is likewise required exactly once.
                    IPropertyDescriptor VersionPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    VersionPropertyDescriptor.Name = "Version";
                    VersionPropertyDescriptor.XsdName = "VERSION";
                    VersionPropertyDescriptor.QualifiedName = "DiscoveryTechnology.version";
                    VersionPropertyDescriptor.Description = "Version of the used Discovery protocol.";
                    VersionPropertyDescriptor.LowerMultiplicity = 1;
                    VersionPropertyDescriptor.UpperMultiplicity = 1;
                    VersionPropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
