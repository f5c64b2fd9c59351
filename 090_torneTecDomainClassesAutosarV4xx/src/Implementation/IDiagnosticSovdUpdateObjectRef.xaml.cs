/*
 * Lazily builds the shared type descriptor for the reference type whose target is a
 * DiagnosticSovdUpdate. It lists itself and three generic reference and object descriptors as
 * realized interfaces. It also declares a required DEST property typed by
 * IDiagnosticSovdUpdateHelper's descriptor, which is read the first time this descriptor is built.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using CM = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for IDiagnosticSovdUpdateObjectRef
    /// </summary>
    public class IDiagnosticSovdUpdateObjectRefHelper
    {
        /// <summary>
        /// Creats and returns the Type Descriptor for IDiagnosticSovdUpdateObjectRef
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored in the field before the self-reference below, which
                    // keeps that nested read from re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdUpdateObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticSovdUpdateObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdUpdateRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSovdUpdate";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // This descriptor becomes the first entry of its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdateObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor DestPropertyDescriptor;
                    DestPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DestPropertyDescriptor.Name = "Dest";
                    DestPropertyDescriptor.XsdName = "DEST";
                    DestPropertyDescriptor.Description = "Attribute DEST.";
                    // DEST accepts the DiagnosticSovdUpdate descriptor. Reading it here builds
                    // that descriptor too if it does not exist yet.
                    DestPropertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdUpdateHelper.TypeDescriptor);
                    // DEST has bounds 1..1, so exactly one update must be named by each reference
                    // of this kind.
                    DestPropertyDescriptor.LowerMultiplicity = 1;
                    DestPropertyDescriptor.UpperMultiplicity = 1;
                    DestPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
