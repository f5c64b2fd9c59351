/*
 * Builds the type descriptor for the interface ISecOcCryptoServiceMappingObjectRef on the first
 * read of TypeDescriptor and keeps it in a static field, so later reads return that same object.
 * The descriptor lists itself and three more general reference interfaces it realizes. It defines
 * one required Dest property, which is typed by ISecOcCryptoServiceMappingHelper's descriptor, so
 * the first read here also starts the lazy build of that helper's descriptor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcCryptoServiceMappingObjectRef"/>.
    /// </summary>
    public class ISecOcCryptoServiceMappingObjectRefHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; after that it holds the built descriptor, and
        /// every later read returns it as is.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> associated with this type.
        /// </summary>
        /// <value>
        /// The <see cref="ITypeDescriptor"/>.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is assigned before the descriptor is filled in. A nested helper
                    // getter that asks for this descriptor during the build therefore gets this
                    // partly built object instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcCryptoServiceMappingObjectRef));

                    _typeDescriptor.XsdName = "ISecOcCryptoServiceMappingObjectRef";
                    _typeDescriptor.QualifiedName = "SecOcCryptoServiceMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SecOcCryptoServiceMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The realized-interface list starts with the descriptor itself, followed by
                    // IAutosarObjectRef, IRef and IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    var dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    dest.TypeDescriptors.Add(ISecOcCryptoServiceMappingHelper.TypeDescriptor);
                    // A lower and upper multiplicity of 1 makes Dest mandatory and single-valued,
                    // so a reference has exactly one target.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
