/*
 * Builds the descriptor for the reference interface ISecOcJobRequirementObjectRef on first read
 * and caches it in a static field. The descriptor lists itself, IAutosarObjectRef, IRef and
 * IAutosarObject as realized interfaces. Its only property, Dest, is required and typed by
 * ISecOcJobRequirementHelper's descriptor. ISecOcJobMappingHelper uses this descriptor as the type
 * of its SecOcJobRequirementRef property.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcJobRequirementObjectRef"/>.
    /// </summary>
    public class ISecOcJobRequirementObjectRefHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; holds the built descriptor after that.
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
                    // The field is assigned first, so a nested getter that asks for this
                    // descriptor while it is being built gets the partly built object instead of
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcJobRequirementObjectRef));

                    _typeDescriptor.XsdName = "ISecOcJobRequirementObjectRef";
                    _typeDescriptor.QualifiedName = "SecOcJobRequirementRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SecOcJobRequirement";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor itself is the first entry in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    var dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // Reading ISecOcJobRequirementHelper.TypeDescriptor here builds the target
                    // descriptor if it does not exist yet.
                    dest.TypeDescriptors.Add(ISecOcJobRequirementHelper.TypeDescriptor);
                    // A multiplicity of 1..1 means every such reference has exactly one target.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
