/*
 * Lazily builds and caches the descriptor for IDltApplicationObjectRef, a reference whose single
 * Dest property targets a DltApplication. The getter fills the descriptor on first access and
 * returns the cached one afterwards. Resolving the Dest target type reads
 * IDltApplicationHelper.TypeDescriptor, which builds that descriptor too if it does not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDltApplicationObjectRef</p>
    // </summary>
    public class IDltApplicationObjectRefHelper
    {
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first so that the self-entry added to the realized interfaces
                    // returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDltApplicationObjectRef ));
                    _typeDescriptor.XsdName = "IDltApplicationObjectRef";
                    _typeDescriptor.QualifiedName = "DltApplicationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DltApplication";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltApplicationObjectRefHelper.TypeDescriptor);
                    // Both the Foundation reference descriptor and the V4xx reference descriptor
                    // are listed, alongside the base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor DestPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DestPropertyDescriptor.Name = "Dest";
                    DestPropertyDescriptor.XsdName = "DEST";
                    // Dest sets no QualifiedName, unlike the properties of the DltApplication
                    // descriptor.
                    DestPropertyDescriptor.Description = "Attribute DEST.";
                    // Dest is typed by the DltApplication descriptor alone, so no other element
                    // kind is listed as a valid target.
                    DestPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltApplicationHelper.TypeDescriptor);
                    // Bounds 1..1: a reference must carry exactly one destination.
                    DestPropertyDescriptor.LowerMultiplicity = 1;
                    DestPropertyDescriptor.UpperMultiplicity = 1;
                    DestPropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
