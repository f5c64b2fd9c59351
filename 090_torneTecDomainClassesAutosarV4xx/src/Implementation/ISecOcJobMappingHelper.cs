/*
 * Builds the descriptor for ISecOcJobMapping on first read of TypeDescriptor and caches it in a
 * static field. The descriptor lists itself and five inherited interfaces, from IIdentifiable down
 * to IAutosarObject. It has one optional property, which is a reference to a job requirement and
 * is typed by ISecOcJobRequirementObjectRefHelper's descriptor. That reference descriptor in turn
 * reads ISecOcJobRequirementHelper for its Dest, so the first read here builds a chain of three
 * descriptors.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcJobMapping"/>.
    /// </summary>
    public class ISecOcJobMappingHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; afterwards it holds the single built descriptor
        /// that is returned on every read.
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
                    // The descriptor is assigned to the field before it is filled, so a reentrant
                    // read during the build returns this object and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcJobMapping));

                    _typeDescriptor.XsdName = "ISecOcJobMapping";
                    _typeDescriptor.QualifiedName = "SecOcJobMapping";
                    _typeDescriptor.Description = "This meta-class allows to map a SecOcJobRequirement to a concrete crypto job that will fulfill the JobRequirement. The crypto job represents a call to a specific routine that implements a crypto function and that uses a specific key and refers to a specific primitive as a formal representation of the crypto algorithm.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor's own entry comes first, then the inherited interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    var secOcJobRequirement = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName carry a Ref suffix, while QualifiedName keeps the plain
                    // role name "secOcJobRequirement". The property holds a reference typed by the
                    // object-reference descriptor, not the requirement descriptor itself.
                    secOcJobRequirement.Name = "SecOcJobRequirementRef";
                    secOcJobRequirement.XsdName = "SEC-OC-JOB-REQUIREMENT-REF";
                    secOcJobRequirement.QualifiedName = "SecOcJobMapping.secOcJobRequirement";
                    secOcJobRequirement.Description = "Reference to a SecOC JobRequirement that defines requirements for the cryptographic job that need to be executed.";
                    // Reading ISecOcJobRequirementObjectRefHelper.TypeDescriptor here builds the
                    // reference descriptor, and that build also builds
                    // ISecOcJobRequirementHelper's descriptor for its Dest.
                    secOcJobRequirement.TypeDescriptors.Add(ISecOcJobRequirementObjectRefHelper.TypeDescriptor);
                    // A multiplicity of 0..1 means a mapping may lack the requirement reference
                    // and can hold at most one.
                    secOcJobRequirement.LowerMultiplicity = 0;
                    secOcJobRequirement.UpperMultiplicity = 1;
                    secOcJobRequirement.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
