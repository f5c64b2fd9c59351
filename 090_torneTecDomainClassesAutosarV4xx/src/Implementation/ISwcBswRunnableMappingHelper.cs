/*
 * Lazily builds and caches the descriptor for ISwcBswRunnableMapping, the element type of the
 * mapping's RunnableMappings collection, which pairs one BSW module entity with one SWC runnable.
 * It realizes itself, the object descriptor and the variation point descriptor. It declares two
 * optional single-valued references whose types come from other helpers. The first read fills the
 * static field, and later reads return that same object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISwcBswRunnableMappingHelper
    {
        #region Type Descriptor

        #region Type Descriptor (Instance Variables)
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Type Descriptor (Instance Properties)

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is set first so the self-reference added below resolves to this
                    // instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ISwcBswRunnableMapping));
                    _typeDescriptor.XsdName = "ISwcBswRunnableMapping";
                    _typeDescriptor.QualifiedName = "SwcBswRunnableMapping";
                    _typeDescriptor.Description = "Maps a BswModuleEntity to a RunnableEntity if it is implemented as part of a BSW module (in the case of an AUTOSAR Service, a Complex Driver or an ECU Abstraction). The mapping can be used by a tool to find relevant information on the behavior, e.g. whether the bswEntity shall be running in interrupt context.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // There are only three realized interfaces here, against thirteen on the
                    // mapping descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "BswEntityRef";
                    propertyDescriptor1.XsdName = "BSW-ENTITY-REF";
                    propertyDescriptor1.QualifiedName = "SwcBswRunnableMapping.bswEntity";
                    propertyDescriptor1.Description = "The mapped BswModuleEntity";
                    // The type comes from IBswModuleEntityObjectRefHelper, whose descriptor is
                    // built on its first read if needed.
                    propertyDescriptor1.TypeDescriptors.Add(IBswModuleEntityObjectRefHelper.TypeDescriptor);
                    // Both ends are 0..1, so the descriptor permits a mapping that names only one
                    // side or neither; nothing here demands a complete pair.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "SwcRunnableRef";
                    propertyDescriptor2.XsdName = "SWC-RUNNABLE-REF";
                    propertyDescriptor2.QualifiedName = "SwcBswRunnableMapping.swcRunnable";
                    propertyDescriptor2.Description = "The mapped SWC runnable.";
                    propertyDescriptor2.TypeDescriptors.Add(IRunnableEntityObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #endregion
    }
}
