/*
 * Builds and caches, on first read, a metadata descriptor for the IRTriggerInAtomicSwcInstanceRef
 * interface. The descriptor holds its XML name, its qualified name, the interface descriptors it
 * realizes and two optional reference properties. It is created once in the static getter, and
 * every later read returns that same instance. Filling it reads the descriptors of other helper
 * classes, which are built lazily on their own first access.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRTriggerInAtomicSwcInstanceRefHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor and holds the one shared instance
        /// after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the lists are filled. Any read of
                    // TypeDescriptor made while filling, including the one just below, then sees a
                    // non-null field and returns this same object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IRTriggerInAtomicSwcInstanceRef))
                    {
                        XsdName = "IRTriggerInAtomicSwcInstanceRef",
                        QualifiedName = "RTriggerInAtomicSwcInstanceRef",
                        Description = "Interface for class RTriggerInAtomicSwcInstanceRef.",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    // Reads its own getter, so the descriptor is entered in its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var element = _typeDescriptor.PropertyDescriptors.AddNew();
                    element.Name = "ContextRPortRef";
                    element.XsdName = "CONTEXT-R-PORT-REF";
                    element.QualifiedName = "RTriggerInAtomicSwcInstanceRef.contextRPort";
                    element.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the context port reference optional and
                    // single-valued; the same bounds are set for TargetTriggerRef below.
                    element.LowerMultiplicity = 0;
                    element.UpperMultiplicity = 1;
                    element.LifeCycleStatus = @"valid";
                    var element1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element1.Name = "TargetTriggerRef";
                    element1.XsdName = "TARGET-TRIGGER-REF";
                    element1.QualifiedName = "RTriggerInAtomicSwcInstanceRef.targetTrigger";
                    element1.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    element1.LowerMultiplicity = 0;
                    element1.UpperMultiplicity = 1;
                    element1.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
