/*
 * Threshold filter with a ThresholdNumber string and a double IntervalLength. A double cannot be
 * null, so HasIntervalLength is kept as a separate flag beside it.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventThresholdFilter : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IAbstractSecurityEventFilter
    {
        double IntervalLength { get; set; }

        System.Boolean HasIntervalLength { get; set; }
        string ThresholdNumber { get; set; }
    }
}
