/*
 * Lazily builds and caches the type descriptor for the atomic software component type interface.
 * The first read stores a new descriptor in the static field, sets names, description and the
 * interface flag, and appends the realized interface descriptors with itself first. It then
 * defines two properties, INTERNAL-BEHAVIORS and SYMBOL-PROPS. Both are marked splitable with a
 * split key, and each takes its target type from another helper that builds on first access.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAtomicSwComponentType" />.
    /// </summary>
    public class IAtomicSwComponentTypeHelper
    {
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAtomicSwComponentType" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is filled before any helper is called, so the self-reference below
                    // and any re-entrant read return this instance.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAtomicSwComponentType));
                    _typeDescriptor.XsdName = "IAtomicSwComponentType";
                    _typeDescriptor.QualifiedName = "AtomicSwComponentType";
                    _typeDescriptor.Description = @"An atomic software component is atomic in the sense that it cannot be further decomposed and distributed across multiple ECUs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the field just assigned, so the descriptor appears as the first
                    // of its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    // The descriptor is obtained from GalroDorElementHelper in the same order as
                    // the other realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each brace block defines one property and scopes its own o.
                        n.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                        o.Name = "InternalBehaviors";
                        o.XsdName = "INTERNAL-BEHAVIORS";
                        o.QualifiedName = "AtomicSwComponentType.internalBehavior";
                        // The description text is stored with XML-escaped angle brackets exactly
                        // as written.
                        o.Description = @"The SwcInternalBehaviors owned by an AtomicSwComponentType can be located in a different physical file. Therefore the aggregation is &lt;&lt;atpSplitable&gt;&gt;. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                        o.TypeDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor);
                        o.LowerMultiplicity = 0;
                        // int.MaxValue serves as the unbounded upper multiplicity. With a lower
                        // bound of 0, the component may own zero or any number of internal
                        // behaviors.
                        o.UpperMultiplicity = int.MaxValue;
                        // Marks this aggregation as one whose elements may be located in a
                        // different physical file, as the description states.
                        o.IsSplitable = true;
                        // The split key is a comma-separated list of two paths. It combines the
                        // behavior's shortName with its variation point shortLabel, so two
                        // behaviors with the same shortName still differ by label.
                        o.Splitkey = @"internalBehavior.shortName, internalBehavior.variationPoint.shortLabel";
                        // Only this property sets a latest binding time; SYMBOL-PROPS below leaves
                        // it unset.
                        o.LatestBindingTime = "preCompileTime";
                        o.LifeCycleStatus = "valid";
                    }
                    {
                        // Second property block, built the same way as the first but with its own
                        // local o.
                        n.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                        o.Name = "SymbolProps";
                        o.XsdName = "SYMBOL-PROPS";
                        o.QualifiedName = "AtomicSwComponentType.symbolProps";
                        o.Description = @"This represents the SymbolProps for the AtomicSwComponentType.";
                        o.TypeDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);
                        o.LowerMultiplicity = 0;
                        o.UpperMultiplicity = 1;
                        // Splitable like INTERNAL-BEHAVIORS, but at most one element, since the
                        // bounds are 0..1.
                        o.IsSplitable = true;
                        // The key uses only symbolProps.shortName; unlike the behaviors key, it
                        // has no variation point label.
                        o.Splitkey = "symbolProps.shortName";
                        o.LifeCycleStatus = "valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
