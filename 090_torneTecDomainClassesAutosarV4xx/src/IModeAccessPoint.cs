/*
 * Declares a mode access point that names itself through an ident and points at a mode group by an
 * instance reference of either a P or an R variant.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeAccessPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {

        IModeAccessPointIdent Ident { get; set; }
        IModeAccessPointIdent CreateIdent(string shortName=null);


        /// <summary>
        /// ModeGroupIref holds the choice-typed value, while the typed P and R properties and their
        /// CreateModeGroupIrefAs factories give access to each concrete variant.
        /// </summary>
        IModeAccessPoint_ModeGroupIref ModeGroupIref { get; set; }

        IPModeGroupInAtomicSwcInstanceRef PModeGroupInAtomicSwcInstanceRef{ get; set; }
        IPModeGroupInAtomicSwcInstanceRef CreateModeGroupIrefAsPModeGroupInAtomicSwcInstanceRef();


        IRModeGroupInAtomicSwcInstanceRef RModeGroupInAtomicSwcInstanceRef{ get; set; }
        IRModeGroupInAtomicSwcInstanceRef CreateModeGroupIrefAsRModeGroupInAtomicSwcInstanceRef();

    }
}
