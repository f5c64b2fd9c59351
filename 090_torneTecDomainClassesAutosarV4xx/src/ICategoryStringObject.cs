/*
 * Wraps a single string value as a COM-visible model object.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    // Interface representation for the model class AUTOSAR::DocumentMetaData::CategoryStringObject.
    [ComVisible(true), Guid("2522a9f3-431b-589c-8114-7c3f984f2eb3")]
    public interface ICategoryStringObject : Fo.IAutosarObject
    {
        string Value { get; set; }
    }
}
