/*
 * Lazily builds the descriptor for the IDocumentElementScope interface, recording its names,
 * description, a chain of realized interfaces and two reference properties. The static
 * TypeDescriptor getter creates the descriptor on first use, caches it in a private static field
 * and returns the cached object afterwards. Realized-interface entries and property types are read
 * from other helpers' TypeDescriptor properties when this descriptor is first built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocumentElementScopeHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the cached field is null; every later call returns
                // the stored object.
                if ((_typeDescriptor == null))
                {
                    // Storing the new descriptor before filling it lets the self-reference in the
                    // realized-interface list return this object rather than re-entering
                    // construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocumentElementScope));
                    _typeDescriptor.XsdName = "IDocumentElementScope";
                    _typeDescriptor.QualifiedName = "DocumentElementScope";
                    _typeDescriptor.Description = "Specifies if a specification element such as a requirement, specification, deliverable, artifact, task definition or activity is in scope of this data exchange point. The DocumentElementScope may reference all specification elements that have a name or ID. The only exception are Meta Classes, Meta Attribute and constraints which are handled in the Data Format Tailoring section of the Profile of Data Exchange Point. Elements of Autosar specification documents are referenced via their ID (requirement, specification items) or name (deliverable, artifact, task definition or activity)";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list ends up with eight entries: this descriptor itself first, then
                    // seven descriptors fetched from other helpers, each built on access if not
                    // yet present.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The one propDesc variable is reassigned for each of the two properties
                    // below.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "CustomDocumentElementRef";
                    propDesc.XsdName = "CUSTOM-DOCUMENT-ELEMENT-REF";
                    propDesc.QualifiedName = "DocumentElementScope.customDocumentElement";
                    propDesc.Description = "Reference to a custom defined specification element.";
                    // The property's type is the traceable-object reference descriptor, and bounds
                    // 0..1 make it optional and single.
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableObjectRefHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    propDesc.UpperMultiplicity = 1;
                    propDesc.LifeCycleStatus = "valid";
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "TailoringRefs";
                    propDesc.XsdName = "TAILORING-REFS";
                    propDesc.QualifiedName = "DocumentElementScope.tailoring";
                    propDesc.Description = "Data Format Element that is implied by this element in the specification. Used to share one rationale for more tailorings.";
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatElementReferenceObjectRefHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    // TailoringRefs accepts any number of data-format-element references, with
                    // int.MaxValue acting as the open upper bound.
                    propDesc.UpperMultiplicity = int.MaxValue;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
