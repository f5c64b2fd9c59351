/*
 * Builds and caches the descriptor for IDiagnosticDataIdentifierSet. Its single property,
 * DataIdentifierRefs, is an ordered, unbounded list of data-identifier references. The static
 * getter builds the descriptor on its first call and returns the cached object afterwards. The
 * list's element type comes from IDiagnosticDataIdentifierObjectRefHelper, so reading this
 * descriptor also builds that one, and through it the data identifier descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataIdentifierSetHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is stored before the realized-interface and property setup below,
                    // so a call that re-enters this getter during the build sees the descriptor as
                    // already built.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierSet));
                    _typeDescriptor.XsdName = @"IDiagnosticDataIdentifierSet";
                    _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifierSet";
                    _typeDescriptor.Description = @"This represents the ability to define a list of DiagnosticDataIdentifiers that can be reused in different contexts.
";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The self entry comes first and ten other descriptors follow.
                    // IHasVariationPoint is added last here, while the interface helper adds it in
                    // the middle of its list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"DataIdentifierRefs";
                        item.XsdName = @"DATA-IDENTIFIER-REFS";
                        item.QualifiedName = @"DiagnosticDataIdentifierSet.dataIdentifier";
                        item.Description = @"Reference to an ordered list of Data Identifiers.
";
                        // Each list element is typed as a data-identifier reference, not as the
                        // data identifier itself.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor);
                        // Lower 0 and upper int.MaxValue make the list optional and effectively
                        // unbounded: an empty list is allowed, and so is any count up to
                        // int.MaxValue.
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = int.MaxValue;
                        // IsOrdered marks the sequence of references as meaningful, which matches
                        // the ordered list named in the description.
                        item.IsOrdered = true;
                        item.LifeCycleStatus = "valid";
                    }

                }
                return _typeDescriptor;
            }
        }
    }
}
