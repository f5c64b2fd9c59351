/*
 * Builds and caches on first read the descriptor for IIcmpRule, a type still in "candidate"
 * life-cycle status. It realizes only itself and IAutosarObject, a much shorter list than the
 * identifiable types in this folder. It declares three optional single-valued properties: checksum
 * verification, code and type. None of them gets a type descriptor attached. Each repeats the
 * candidate status both in its LifeCycleStatus field and in its description text.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;

    /// <summary>
    /// Configuration of filter rules for ICMP (Internet Control Message Protocol).
    /// </summary>
    public class IIcmpRuleHelper
    {
        /// <summary>
        /// Gets the TypeDescriptor object which describes the structure/pattern of the class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IIcmpRule));
                    _typeDescriptor.XsdName = "IIcmpRule";
                    _typeDescriptor.QualifiedName = "IcmpRule";
                    _typeDescriptor.Description = "Configuration of filter rules for ICMP (Internet Control Message Protocol).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate"; // LifeCycleStatus
                    // This self-entry reads back the object held in the field since the assignment
                    // above, rather than starting the build again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIcmpRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor property;
                    // All three properties share one pattern: lower 0 and upper 1 make each
                    // optional with at most one value, and TypeDescriptors stays empty.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ChecksumVerification";
                    property.XsdName = "CHECKSUM-VERIFICATION";
                    property.QualifiedName = "IcmpRule.checksumVerification";
                    property.Description = "Defines whether a Icmp header checksum verification is performed or not. [LifeCycleStatus = CANDIDATE!!!]";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "candidate";

                    // Code and Type are separate filters, each optional, so a rule may set either,
                    // both or neither.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Code";
                    property.XsdName = "CODE";
                    property.QualifiedName = "IcmpRule.code";
                    property.Description = "Filter to match packets with the Icmp code. [LifeCycleStatus = CANDIDATE!!!]";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "candidate";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Type";
                    property.XsdName = "TYPE";
                    property.QualifiedName = "IcmpRule.type";
                    property.Description = "Filter to match packets with the Icmp type. [LifeCycleStatus = CANDIDATE!!!]";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "candidate";
                }
				return _typeDescriptor;
            }
        }
        
        #region Fields

        /// <summary>
        /// Null until the first read, after which it holds the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

    } // class IIcmpRuleHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
