/*
 * Builds the descriptor for ISecOcJobRequirement on the first read of TypeDescriptor and returns
 * the cached object afterwards. The descriptor lists itself and five inherited interfaces, from
 * IIdentifiable to IAutosarObject. It defines a single optional attribute, SecOcJobSemantic. This
 * descriptor is used as the Dest type of the job requirement reference and as the item type of the
 * JobRequirements collection in ISecOcSecureComPropsHelper.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcJobRequirement"/>.
    /// </summary>
    public class ISecOcJobRequirementHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, and the built descriptor from then on.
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
                    // Storing the new descriptor in the field before filling it means a reentrant
                    // read during the build gets the same partly built object.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcJobRequirement));

                    _typeDescriptor.XsdName = "ISecOcJobRequirement";
                    _typeDescriptor.QualifiedName = "SecOcJobRequirement";
                    _typeDescriptor.Description = "Requirements for the cryptographic job that need to be executed.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor's own entry is added first, ahead of IIdentifiable and the
                    // rest of the inherited chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    var secOcJobSemantic = _typeDescriptor.PropertyDescriptors.AddNew();
                    // No type descriptor is added to this property's TypeDescriptors. Unlike the
                    // reference and collection properties in the neighbouring helpers, it is
                    // described only by its names, description and multiplicity.
                    secOcJobSemantic.Name = "SecOcJobSemantic";
                    secOcJobSemantic.XsdName = "SEC-OC-JOB-SEMANTIC";
                    secOcJobSemantic.QualifiedName = "SecOcJobRequirement.secOcJobSemantic";
                    secOcJobSemantic.Description = "This attribute defines the cryptographic algorithm that needs to be supported.";
                    // A multiplicity of 0..1 means the semantic may be absent and appears at most
                    // once per requirement.
                    secOcJobSemantic.LowerMultiplicity = 0;
                    secOcJobSemantic.UpperMultiplicity = 1;
                    secOcJobSemantic.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
