/*
 * Builds the descriptor for ISecOcDeployment on the first read of TypeDescriptor and returns the
 * cached object on every later read. The descriptor lists itself and six inherited interfaces,
 * from ISecureCommunicationDeployment down to IAutosarObject. It adds one optional, unbounded
 * collection property, SecOcJobMappings, whose item type comes from ISecOcJobMappingHelper.
 * Building this descriptor therefore also builds the job mapping descriptor, and through it the
 * job requirement reference and job requirement descriptors.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcDeployment"/>.
    /// </summary>
    public class ISecOcDeploymentHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, and the cached descriptor after that.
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
                    // The descriptor is stored in the field before its names and properties are
                    // set. Any reentrant read of TypeDescriptor during the build sees the partly
                    // built object rather than starting again.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcDeployment));

                    _typeDescriptor.XsdName = "ISecOcDeployment";
                    _typeDescriptor.QualifiedName = "SecOcDeployment";
                    _typeDescriptor.Description = "The meta-class represents the ability to define a deployment of the SecOc communication protocol configuration settings to crypto module entities.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor's own entry goes first in its realized-interface list, ahead
                    // of the inherited interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    var secOcJobMappings = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the plural model property name and XsdName is the plural XML element
                    // name. QualifiedName uses the singular owner.member form,
                    // "SecOcDeployment.secOcJobMapping".
                    secOcJobMappings.Name = "SecOcJobMappings";
                    secOcJobMappings.XsdName = "SEC-OC-JOB-MAPPINGS";
                    secOcJobMappings.QualifiedName = "SecOcDeployment.secOcJobMapping";
                    secOcJobMappings.Description = "Mapping of the JobRequirement to a concrete crypto job.";
                    // Reading ISecOcJobMappingHelper.TypeDescriptor builds that descriptor if it
                    // has not been built yet, before it is added as the item type.
                    secOcJobMappings.TypeDescriptors.Add(ISecOcJobMappingHelper.TypeDescriptor);
                    secOcJobMappings.LowerMultiplicity = 0;
                    // A multiplicity of 0 to int.MaxValue makes this an optional list of any
                    // length: a deployment may have no job mappings or any number of them.
                    secOcJobMappings.UpperMultiplicity = int.MaxValue;
                    secOcJobMappings.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
