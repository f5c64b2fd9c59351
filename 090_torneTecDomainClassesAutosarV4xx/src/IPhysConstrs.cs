/*
 * Physical constraints with lower and upper limits, scale constraints, gradient and difference
 * values held as strings, a monotony setting and a unit reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysConstrs : IAutosarObject, IXmlFormat
    {
        ILimit LowerLimit { get; set; }
        ILimit UpperLimit { get; set; }
        IScaleConstrCollection ScaleConstrs { get; }
        string MaxGradient { get; set; }
        string MaxDiff { get; set; }
        MonotonyEnum Monotony { get; set; }
		/// <summary>
		/// HasMonotony tells whether Monotony is set, since a plain enum value cannot express
		/// absence.
		/// </summary>
		bool HasMonotony { get; set; }

        IUnitObjectRef UnitRef { get; }
        ILimit CreateLowerLimit();
        ILimit CreateUpperLimit();
    }
}
