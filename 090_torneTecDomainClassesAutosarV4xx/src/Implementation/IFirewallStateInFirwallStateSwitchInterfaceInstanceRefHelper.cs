/*
 * Builds, on first read, the metadata descriptor for the
 * IFirewallStateInFirwallStateSwitchInterfaceInstanceRef interface and caches it in a static
 * field. The descriptor holds the type's XML and qualified names, its "candidate" lifecycle
 * status, the interface descriptors it realizes and two optional reference properties. Later reads
 * return the same cached object. Building it reads the TypeDescriptor property of other helpers,
 * which builds and caches their own descriptors if they have not been built yet.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFirewallStateInFirwallStateSwitchInterfaceInstanceRefHelper
    {
        /// <summary>
        /// Cache shared by every read of TypeDescriptor. It is null until the first read, and
        /// nothing in this class clears it after that.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    // The field is assigned before anything is filled in. Because of this, the
                    // self-reference below and any helper that asks for this descriptor during
                    // construction get this instance, so the getter does not recurse forever.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFirewallStateInFirwallStateSwitchInterfaceInstanceRef));
                    _typeDescriptor.XsdName = "IFirewallStateInFirwallStateSwitchInterfaceInstanceRef";
                    _typeDescriptor.QualifiedName = "FirewallStateInFirwallStateSwitchInterfaceInstanceRef";
                    _typeDescriptor.Description = "LifeCycleStatus = CANDIDATE!!!";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // This reads this class's own getter. Since _typeDescriptor is already
                    // non-null, it returns the half-built instance, so the realized list starts
                    // with the type itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Initialization of property ContextModeDeclarationGroupPrototypeRef
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "ContextModeDeclarationGroupPrototypeRef";
                        elementDescriptor.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
                        elementDescriptor.QualifiedName = "FirewallStateInFirwallStateSwitchInterfaceInstanceRef.contextModeDeclarationGroupPrototype";
                        elementDescriptor.Description = "LifeCycleStatus = CANDIDATE!!!";
                        // The value type comes from another helper's descriptor. Multiplicity 0..1
                        // makes the reference optional and single-valued. IsSplitable is never
                        // assigned, so it keeps whatever default the descriptor has.
                        elementDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: False
                        elementDescriptor.LifeCycleStatus = "candidate";
                    }

                    {
                        // Initialization of property TargetModeDeclarationRef
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "TargetModeDeclarationRef";
                        elementDescriptor.XsdName = "TARGET-MODE-DECLARATION-REF";
                        elementDescriptor.QualifiedName = "FirewallStateInFirwallStateSwitchInterfaceInstanceRef.targetModeDeclaration";
                        elementDescriptor.Description = "LifeCycleStatus = CANDIDATE!!!";
                        // This property has the same shape as the context reference: one optional
                        // mode declaration reference, typed by the IModeDeclarationObjectRefHelper
                        // descriptor.
                        elementDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: False
                        elementDescriptor.LifeCycleStatus = "candidate";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
