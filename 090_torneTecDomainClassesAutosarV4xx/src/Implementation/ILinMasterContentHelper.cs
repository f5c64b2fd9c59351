/*
 * Supplies the descriptor for the LIN master content interface, which holds the properties a LIN
 * master carries. These are a list of LinSlaves typed by ILinSlaveConfigHelper's descriptor, plus
 * optional TimeBase and TimeBaseJitter values. The TypeDescriptor getter builds the descriptor on
 * its first read and stores it in the static field. Afterwards it hands back that same instance.
 * ILinMasterConditionalHelper lists this descriptor among its realized interfaces, so the
 * conditional descriptor points here for these properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinMasterContentHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinMasterContent type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is assigned before the other helpers are looked up. Any chain
                    // of descriptor reads that comes back to this helper therefore gets the
                    // instance under construction rather than recursing into a new build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinMasterContent));
                    _typeDescriptor.XsdName = "ILinMasterContent";
                    // This shares the qualified name LinMaster with ILinMasterHelper's descriptor.
                    // The two differ in their CLR type and XsdName.
                    _typeDescriptor.QualifiedName = "LinMaster";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region PropertyDescriptors
                    // Properties are appended in this order: LinSlaves, TimeBase, TimeBaseJitter.
                    var linSlaves = _typeDescriptor.PropertyDescriptors.AddNew();
                    linSlaves.Name = @"LinSlaves";
                    linSlaves.XsdName = @"LIN-SLAVES";
                    linSlaves.QualifiedName = @"LinMaster.linSlave";
                    linSlaves.Description = @"LinSlaves that are handled by the LinMaster.";
                    linSlaves.TypeDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor);
                    linSlaves.LowerMultiplicity = 0;
                    // With a lower bound of 0 and an upper bound of int.MaxValue, the list may be
                    // empty or hold any number of slave entries.
                    linSlaves.UpperMultiplicity = int.MaxValue;
                    linSlaves.LifeCycleStatus = "valid";
                    // Unlike LinSlaves, TimeBase gets no entry in TypeDescriptors. Only its names,
                    // description, bounds and status are recorded.
                    var timeBase = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeBase.Name = @"TimeBase";
                    timeBase.XsdName = @"TIME-BASE";
                    timeBase.QualifiedName = @"LinMaster.timeBase";
                    timeBase.Description = @"Time base is mandatory for the master. It is not used for slaves. LIN 2.0 Spec states: ""The time_base value specifies the used time base in the master node to generate the maximum allowed frame transfer time."" The time base shall be specified AUTOSAR conform in seconds.";
                    // The bounds 0..1 make this a single optional value at the schema level.
                    timeBase.LowerMultiplicity = 0;
                    timeBase.UpperMultiplicity = 1;
                    timeBase.LifeCycleStatus = "valid";
                    // Configured like TimeBase: a single optional value with no attached type
                    // descriptor.
                    var timeBaseJitter = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeBaseJitter.Name = @"TimeBaseJitter";
                    timeBaseJitter.XsdName = @"TIME-BASE-JITTER";
                    timeBaseJitter.QualifiedName = @"LinMaster.timeBaseJitter";
                    timeBaseJitter.Description = @"The attribute timeBaseJitter is a mandatory attribute for the master and not used for slaves. LIN 2.0 Spec states: ""The jitter value specifies the differences between the maximum and minimum delay from time base start point to the frame header sending start point (falling edge of BREAK signal)."" The jitter shall be specified AUTOSAR conform in seconds.";
                    timeBaseJitter.LowerMultiplicity = 0;
                    timeBaseJitter.UpperMultiplicity = 1;
                    timeBaseJitter.LifeCycleStatus = "valid";
                    #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
