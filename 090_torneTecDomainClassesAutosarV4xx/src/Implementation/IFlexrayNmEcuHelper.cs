/*
 * Builds and caches, on first read, the descriptor for IFlexrayNmEcu. It uses the same lazy
 * pattern as the cluster helper: create the descriptor, store it, list the realized interfaces,
 * then add property entries. Its interface list is short: the descriptor itself, IBusspecificNmEcu
 * and IAutosarObject, with none of the identifiable or referrable bases. It adds three optional
 * single-valued properties, two marked "valid" and one marked "removed".
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    
    /// <summary>
    /// Helper class for IFlexrayNmEcu.
    /// </summary>
    public class IFlexrayNmEcuHelper
    {
        
        /// <summary>
        /// Holds the cached IFlexrayNmEcu descriptor. It is null until the first read of the
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Static TypeDescriptor for IFlexrayNmEcu.
        /// </summary>
        /// <value>TypeDescriptor for IFlexrayNmEcu.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayNmEcu));
                    _typeDescriptor.XsdName = "IFlexrayNmEcu";
                    _typeDescriptor.QualifiedName = "FlexrayNmEcu";
                    _typeDescriptor.Description = "FlexRay specific attributes.";
                    _typeDescriptor.IsInterface = ((bool?)(true));
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmEcuHelper.TypeDescriptor);

                        // Only two base descriptors follow the self entry, giving three realized
                        // interfaces in all.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusspecificNmEcuHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor tdp;
                    // The properties are added in alphabetical order of Name, with qualified names
                    // built as "FlexrayNmEcu." plus the lower camel case name.
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmHwVoteEnabled";
                    tdp.XsdName = "NM-HW-VOTE-ENABLED";
                    tdp.QualifiedName = "FlexrayNmEcu.nmHwVoteEnabled";
                    tdp.Description = "Switch for enabling the processing of FlexRay Hardware aggregated NM-Votes.";
                    // A bound pair of 0 and 1 makes each of the three properties optional with at
                    // most one value.
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmMainFunctionAcrossFrCycle";
                    tdp.XsdName = "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE";
                    tdp.QualifiedName = "FlexrayNmEcu.nmMainFunctionAcrossFrCycle";
                    tdp.Description = "Parameter describing if the execution of the FrNm_Main function crosses theFlexRay cycle boundary or not.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the only removed entry here. It is still registered, with the
                    // REMOVED marker in its description.
                    tdp.Name = "NmRepeatMessageBitEnable";
                    tdp.XsdName = "NM-REPEAT-MESSAGE-BIT-ENABLE";
                    tdp.QualifiedName = "FlexrayNmEcu.nmRepeatMessageBitEnable";
                    tdp.Description = "Enables/disables the repeat message bit support [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";

                }
                // Returns the shared cached instance.
                return _typeDescriptor;
            }
        }
    }
}
