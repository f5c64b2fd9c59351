/*
 * Lazily builds and caches the descriptor for the object reference type that points to an
 * asynchronous traffic shaper. It realizes the generic reference interfaces and has a single
 * property, Dest, typed by the shaper descriptor and required exactly once. Reading Dest's element
 * type can trigger the shaper helper's build.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICouplingPortAsynchronousTrafficShaperObjectRefHelper
    { 
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first, so the self-entry below returns this object instead of
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortAsynchronousTrafficShaperObjectRef));
                    _typeDescriptor.XsdName = "ICouplingPortAsynchronousTrafficShaperObjectRef";
                    _typeDescriptor.QualifiedName = "CouplingPortAsynchronousTrafficShaperRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CouplingPortAsynchronousTrafficShaper";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingPortAsynchronousTrafficShaperObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor p;
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "Dest";
                    p.XsdName = "DEST";
                    // Unlike the properties on the element descriptors, Dest has no QualifiedName
                    // assigned.
                    p.Description = "Attribute DEST.";
                    
                    // The shaper helper's getter supplies the target type, building that
                    // descriptor on the first access.
                    p.TypeDescriptors.Add(ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor);
                    // Lower and upper both 1: every reference of this kind must carry exactly one
                    // Dest.
                    p.LowerMultiplicity = 1;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        
    }

}
#pragma warning restore
