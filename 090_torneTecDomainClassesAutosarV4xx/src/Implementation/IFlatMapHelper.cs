/*
 * Lazily builds and caches the descriptor for the IFlatMap interface. It has twelve realized
 * interface descriptors and one property, Instances, which holds any number of
 * FlatInstanceDescriptor entries. The first read of TypeDescriptor creates the object, stores it
 * in the static field and then populates it. Every read returns that one instance. Instances is
 * the only property in these helpers that sets a latest binding time, and its split key combines
 * two fields.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFlatMapHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard. Once the field is set, the whole block below
                // is skipped on every later read.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlatMap));
                    _typeDescriptor.XsdName = "IFlatMap";
                    _typeDescriptor.QualifiedName = "FlatMap";
                    _typeDescriptor.Description = "Contains a flat list of references to software objects. This list is used to identify instances and to resolve name conflicts. The scope is given by the RootSwCompositionPrototype for which it is used, i.e. it can be applied to a system, system extract or ECU-extract. An instance of FlatMap may also be used in a preliminary context, e.g. in the scope of a software component before integration into a system. In this case it is not referred by a RootSwCompositionPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already set, this self-reference gets the instance
                    // being built rather than a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Initialization of property Instances
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "Instances";
                        elementDescriptor.XsdName = "INSTANCES";
                        elementDescriptor.QualifiedName = "FlatMap.instance";
                        elementDescriptor.Description = "A descriptor instance aggregated in the flat map. The variation point accounts for the fact, that the system in scope can be subject to variability, and thus the existence of some instances is variable. The aggregation has been made splitable because the content might be contributed by different stakeholders at different times in the workflow. Plus, the overall size might be so big that eventually it becomes more manageable if it is distributed over several files.";
                        // Each entry is typed by the FlatInstanceDescriptor descriptor. Lower
                        // bound 0 and upper bound int.MaxValue mean zero to unbounded entries.
                        elementDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlatInstanceDescriptorHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: *
                        elementDescriptor.UpperMultiplicity = int.MaxValue;
                        // IsSplitable: True
                        elementDescriptor.IsSplitable = true;
                        // The split key names two paths separated by a comma: the instance's short
                        // name and its variation point's short label.
                        elementDescriptor.Splitkey = "instance.shortName, instance.variationPoint.shortLabel";
                        // The latest binding time is stored as a plain string, with no validation
                        // in this code.
                        elementDescriptor.LatestBindingTime = "postBuild";
                        elementDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
