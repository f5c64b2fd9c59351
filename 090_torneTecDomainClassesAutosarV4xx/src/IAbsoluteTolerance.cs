/*
 * Contract for an absolute tolerance. The double Absolute cannot be null, so HasAbsolute is
 * declared beside it as a separate flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbsoluteTolerance : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ITimeRangeTypeTolerance, ITimeRangeType_Tolerance
    {
        double Absolute { get; set; }

        bool HasAbsolute { get; set; }
    }
}
