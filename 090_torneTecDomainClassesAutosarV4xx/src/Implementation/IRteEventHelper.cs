/*
 * Builds the metadata descriptor for the IRteEvent interface on first read of TypeDescriptor and
 * caches it in a static field. It lists eleven realized interface descriptors, this descriptor
 * itself among them, so the first read builds each of the others not yet built. It defines two
 * properties: an unbounded, splitable collection of disabled-mode instance references and an
 * optional single reference to a runnable entity. Each property is typed by another helper's
 * descriptor, and that helper's getter is called here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRteEventHelper
    {
        /// <summary>
        /// Holds the cached descriptor after the first read; it is null before that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the long realized-interface list, so the self-reference in that
                    // list reads this same object and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IRteEvent));
                    _typeDescriptor.XsdName = "IRteEvent";
                    _typeDescriptor.QualifiedName = "RTEEvent";
                    _typeDescriptor.Description = @"Abstract base class for all RTE-related events";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized interface descriptors are added in this fixed order. Each
                    // helper's getter builds its own descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // DisabledModeIrefs [Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DisabledModeIrefs";
                    propertyDescriptor.XsdName = "DISABLED-MODE-IREFS";
                    propertyDescriptor.QualifiedName = "RTEEvent.disabledMode";
                    propertyDescriptor.Description = @"Reference to the Modes that disable the Event.";
                    // Each disabled-mode entry is typed by the mode instance-reference descriptor,
                    // which is built here if needed.
                    propertyDescriptor.TypeDescriptors.Add(IRModeInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Lower 0 and upper int.MaxValue allow any number of entries, including none.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    // The split key lists three paths on each disabled-mode entry: its context
                    // port, its context mode declaration group prototype and its target mode
                    // declaration. Unlike the support data collections, no latest binding time is
                    // set.
                    propertyDescriptor.Splitkey = "disabledMode.contextPort, disabledMode.contextModeDeclarationGroupPrototype, disabledMode.targetModeDeclaration";
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // StartOnEventRef [Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "StartOnEventRef";
                    propertyDescriptor.XsdName = "START-ON-EVENT-REF";
                    propertyDescriptor.QualifiedName = "RTEEvent.startOnEvent";
                    propertyDescriptor.Description = @"The referenced RunnableEntity starts when the corresponding RTEEvent is raised.";
                    // Typed by the runnable entity reference descriptor rather than by the
                    // runnable entity descriptor itself. The value is therefore a reference
                    // object.
                    propertyDescriptor.TypeDescriptors.Add(IRunnableEntityObjectRefHelper.TypeDescriptor);
                    // Optional, with at most one referenced runnable entity.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
