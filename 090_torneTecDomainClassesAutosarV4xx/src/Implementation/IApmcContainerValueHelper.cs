/*
 * Lazily builds the shared metadata record for IApmcContainerValue, the value-side container, with
 * a valid life-cycle status, eight realized-interface descriptors and three property descriptors.
 * Containers lets a container nest containers of its own type, DefinitionRef links it to a
 * definition-side container, and Elements holds a mix of nine value kinds. Building this record
 * reads descriptors from many other helpers, and some of those reads lead back here, which works
 * only because the static field is set before any list is filled. All callers share the one stored
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcContainerValueHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it is the instance that every call returns,
        /// including reads made partway through the build.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be set before the realized-interface and property lists are
                    // filled: both the first interface entry and the Containers property read this
                    // helper's own TypeDescriptor. Both reads return the instance being built
                    // instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IApmcContainerValue))
                    {
                        XsdName = @"IApmcContainerValue",
                        QualifiedName = @"ApmcContainerValue",
                        Description = @"This meta-class represents a container on the ""value"" side of the target-configuration.",
                        IsInterface = true,
                        LifeCycleStatus = @"valid",
                    };
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcIndexableValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Properties are appended to PropertyDescriptors in the order of these
                        // blocks, so Containers is added first, then DefinitionRef, then Elements.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"Containers";
                        pd.XsdName = @"CONTAINERS";
                        pd.QualifiedName = @"ApmcContainerValue.container";
                        pd.Description = @"This aggregation represents the collection of sub-containers of the enclosing container. By using this aggregation arbitrary nested structures of containers can be created. [LifeCycleStatus = CANDIDATE!!!]";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        // int.MaxValue acts as the open upper bound, so with a lower bound of 0
                        // the collection may be empty or hold any number of sub-containers.
                        pd.UpperMultiplicity = int.MaxValue;
                        // The property is marked splitable, and its split key names the shortName
                        // of each contained container; the same pair is set for Elements below,
                        // while DefinitionRef sets neither.
                        pd.IsSplitable = true;
                        pd.Splitkey = @"container.shortName";
                        pd.LifeCycleStatus = @"candidate";
                    }
                    {
                        // DefinitionRef uses the same container-definition object-reference
                        // descriptor as DestinationRef on the definition-side reference, which
                        // ties value-side containers to definition-side ones.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"DefinitionRef";
                        pd.XsdName = @"DEFINITION-REF";
                        pd.QualifiedName = @"ApmcContainerValue.definition";
                        pd.Description = @"This reference implements the concrete relation of container configuration on the ""value"" side to container configuration on the ""definition"" side in the abstract structure of the machine configuration model.";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerDefObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        // Unlike the two collection properties, this reference is marked valid,
                        // the same status as the type itself.
                        pd.LifeCycleStatus = @"valid";
                    }
                    {
                        // Elements accepts nine value types; the first, the container reference
                        // value, leads through its value reference and that reference's Dest
                        // property back to this helper, which returns the stored instance and ends
                        // the cycle.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"Elements";
                        pd.XsdName = @"ELEMENTS";
                        pd.QualifiedName = @"ApmcContainerValue.element";
                        pd.Description = @"This aggregation represents the collection of elements in the container. [LifeCycleStatus = CANDIDATE!!!]";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerReferenceValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcForeignReferenceValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcInstanceReferenceValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcNumericalParamValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcTextualParamValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcUpstreamDocForeignReferenceValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcUpstreamDocInstanceReferenceValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcUriForeignReferenceValueHelper.TypeDescriptor);
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcUriInstanceReferenceValueHelper.TypeDescriptor);
                        // Like Containers, the bounds 0..int.MaxValue allow an empty list or any
                        // number of entries.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        // The split key names the shortName of each element, parallel to the key
                        // used for Containers.
                        pd.Splitkey = @"element.shortName";
                        pd.LifeCycleStatus = @"candidate";
                    }
                }
                // Returns the shared instance, which is complete once the outermost call to this
                // getter has finished its build.
                return _typeDescriptor;
            }
        }
    }
}
