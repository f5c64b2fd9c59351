/*
 * Builds the descriptor for the object-reference interface that points at a
 * DiagnosticComControlClass on first read and caches it. It realizes four interface descriptors,
 * itself included, and defines one property, Dest, whose type is the class descriptor from
 * IDiagnosticComControlClassHelper.
 */
using System;
using System.Runtime.ExceptionServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

#pragma warning disable CS0562
#pragma warning disable CS0618
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticComControlClassObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticComControlClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticComControlClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticComControlClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticComControlClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field is already assigned, so this self-read returns the partial
                    // descriptor instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    //Attributes
                    IPropertyDescriptor pd_Dest= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_Dest.Name = "Dest";
                    pd_Dest.XsdName = "DEST";
                    pd_Dest.Description = "Attribute DEST.";
                    // Reading the class helper here builds the class descriptor, and through it
                    // the channel helpers' descriptors, if none were built yet.
                    pd_Dest.TypeDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest required and single, so every such
                    // reference has exactly one target. Unlike the meta-model properties in the
                    // other helpers, Dest gets no QualifiedName.
                    pd_Dest.LowerMultiplicity = 1;
                    pd_Dest.UpperMultiplicity = 1;
                    pd_Dest.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
