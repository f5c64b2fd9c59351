/*
 * Builds and caches the descriptor for the definition-collection interface, which anchors a set of
 * module definitions. The getter fills in names and a description, then a long realized-interface
 * list, then one property, ModuleRefs, typed by the module-definition reference descriptor. The
 * static field is set before any list is filled, so the self-entry at the head of the realized
 * list returns the instance being built instead of recursing. Every later read returns the cached
 * object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucDefinitionCollectionHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor. After that it holds the same instance
        /// for the rest of the process, because only the getter assigns it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the meta description as an UML type descriptor for the IEcucDefinitionCollection interface
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDefinitionCollection));

                    _typeDescriptor.XsdName = "IEcucDefinitionCollection";
                    _typeDescriptor.QualifiedName = "EcucDefinitionCollection";
                    _typeDescriptor.Description = "This represents the anchor point of an ECU Configuration Parameter Definition within the AUTOSAR templates structure.";
                    _typeDescriptor.IsInterface = true;
                    // The realized list that follows begins with this helper's own descriptor and
                    // then adds eleven more. Every helper it reads is built on its first use, so
                    // the first read of this property can set off the building of many other
                    // descriptors.
                    _typeDescriptor.LifeCycleStatus = "valid";


                    // Realized Interface Descriptors
                    // ------------------------------
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionCollectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

    

                    // Property Descriptor ModuleRefs
                    // -----------------------------------
                    {
                        // AddNew hands back the new property descriptor, which the block then
                        // fills in place through pd.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ModuleRefs";
                        pd.XsdName = "MODULE-REFS";
                        pd.QualifiedName = "EcucDefinitionCollection.module";
                        pd.Description = "References to the module definitions of individual software modules.";
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleDefObjectRefHelper.TypeDescriptor);
                        // 0 to int.MaxValue lets the collection reference no modules or any number
                        // of them. Each entry is typed by the module-definition object-reference
                        // descriptor.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
