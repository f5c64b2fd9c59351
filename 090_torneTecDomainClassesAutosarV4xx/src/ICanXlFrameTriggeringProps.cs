/*
 * Holds four string-typed frame triggering settings for CAN XL.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The Guid fixes the COM identity of this interface.
    /// </summary>
    [ComVisible(true), Guid("66776476-cafb-56f2-97b2-4c372dd24f80")]
    public interface ICanXlFrameTriggeringProps : Fo.IAutosarObject
    {
        string AcceptanceField { get; set; }

        string PriorityId { get; set; }

        string SduType { get; set; }

        string Vcid { get; set; }
    }
}
