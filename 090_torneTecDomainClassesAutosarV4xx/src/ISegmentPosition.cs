/*
 * Describes one segment position with string length and position values and an enum byte order;
 * the enum has its own HasSegmentByteOrder flag because it cannot be null.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISegmentPosition : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum SegmentByteOrder { get; set; }
        System.Boolean HasSegmentByteOrder { get; set; }
        string SegmentLength { get; set; }
        string SegmentPositionProperty { get; set; }
    }
}
