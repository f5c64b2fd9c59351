/*
 * Lazily builds and caches the descriptor of the reference type
 * ISynchronizedTimeBaseProviderObjectRef. On first read it sets the names and description and
 * lists four realized interface descriptors, its own first. It then adds a single Dest property
 * whose allowed target type is the descriptor from ISynchronizedTimeBaseProviderHelper. Later
 * reads return the cached object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This type is used for the interface representation of the TypeDescriptor.
    /// </summary>
    public class ISynchronizedTimeBaseProviderObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, then the one descriptor shared by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized-interface entries are added, so the self-read in
                    // that list returns this instance instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizedTimeBaseProviderObjectRef));

                    // set properties
                    _typeDescriptor.XsdName = "ISynchronizedTimeBaseProviderObjectRef";
                    _typeDescriptor.QualifiedName = "SynchronizedTimeBaseProviderRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SynchronizedTimeBaseProvider";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISynchronizedTimeBaseProviderObjectRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IRefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor;

                    // Dest
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest is given no QualifiedName, unlike the property descriptors of the
                    // interface and call-point helpers.
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    // The next line limits Dest to one value type, taken from another helper's
                    // lazily built descriptor.
                    propertyDescriptor.Description = @"Attribute DEST.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(ISynchronizedTimeBaseProviderHelper.TypeDescriptor);
                    // Multiplicity 1..1 makes Dest required and single, unlike the optional 0..1
                    // properties elsewhere in these helpers.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
