using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanNmEcu.
    [ComVisible(true), Guid("20728bc0-b830-586b-8adc-384c0d1cda6e")]
    public interface ICanNmEcu : Fo.IAutosarObject, Autosar.IBusspecificNmEcu, /* Parent Interface*/ INmEcu_BusDependentNmEcu, /* Parent Interface*/ INmEcu_BusSpecificNmEcu
    {
        /// <summary>
        /// Held as a string like the other NM flags, so its content is not checked here.
        /// </summary>
        string NmRepeatMsgIndicationEnabled { get; set; }
    }
}
