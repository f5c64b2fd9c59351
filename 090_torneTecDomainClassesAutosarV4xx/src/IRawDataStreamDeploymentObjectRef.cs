/*
 * Declares a reference to a raw data stream deployment, pairing the settable subtype kind in Dest
 * with the settable referenced deployment in Target.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>RawDataStreamDeployment</tt>.
    /// </summary> 
    public interface IRawDataStreamDeploymentObjectRef : IAutosarObjectRef, IRef
    {
        RawDataStreamDeploymentSubtypesEnum Dest
        {
            get;
            set;
        }

        IRawDataStreamDeployment Target
        {
            get;
            set;
        }
    }
}
