using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Minimal object carrying a single settable string value with no format enforced here.
    /// </summary>
    public interface ICyrevikRecordLayoutSemanticsObject : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        string Value { get; set; }
    }
}
