/*
 * Declares a runnable entity as an identifiable, variant-capable executable element that owns many
 * access and call-point collections. The collections are read-only properties, so callers change
 * their contents through each collection instead of replacing it. Only CanBeInvokedConcurrently
 * and Symbol can be set directly.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntity : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IExecutableEntity, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        /// <summary>
        /// The type argument limits this collection to asynchronous server call points.
        /// ServerCallPoints below instead accepts both the asynchronous and the synchronous kinds.
        /// </summary>
        IRunnableServerCallPointCollection<IAsynchronousServerCallPoint> AsynchronousServerCallPoints
        {
            get;
        }
        IRunnableServerCallPointCollection<ISynchronousServerCallPoint> SynchronousServerCallPoints
        {
            get;
        }
        IRunnableEntityArgumentCollection Arguments
        {
            get;
        }
        IAsynchronousServerCallResultPointCollection AsynchronousServerCallResultPoints
        {
            get;
        }
        /// <summary>
        /// Typed as a string rather than a bool, so this declaration puts no check on the stored
        /// value.
        /// </summary>
        string CanBeInvokedConcurrently
        {
            get;
            set;
        }
        IVariableAccessCollection DataReadAccesss
        {
            get;
        }
        /// <summary>
        /// This property and DataReceivePointByValues share the same variable-access collection
        /// type. Only the property you use tells the two kinds of receive point apart.
        /// </summary>
        IVariableAccessCollection DataReceivePointByArguments
        {
            get;
        }
        IVariableAccessCollection DataReceivePointByValues
        {
            get;
        }
        IVariableAccessCollection DataSendPoints
        {
            get;
        }
        IVariableAccessCollection DataWriteAccesss
        {
            get;
        }
        IExternalTriggeringPointCollection ExternalTriggeringPoints
        {
            get;
        }
        IInternalTriggeringPointCollection InternalTriggeringPoints
        {
            get;
        }
        IModeAccessPointCollection ModeAccessPoints
        {
            get;
        }
        IModeSwitchPointCollection ModeSwitchPoints
        {
            get;
        }
        IParameterAccessCollection ParameterAccesss
        {
            get;
        }
        IVariableAccessCollection ReadLocalVariables
        {
            get;
        }
        IRunnableEntity_ServerCallPointsCollection ServerCallPoints
        {
            get;
        }
        /// <summary>
        /// Can be assigned directly or built through CreateSymbol below.
        /// </summary>
        ICIdentifier Symbol
        {
            get;
            set;
        }
        IWaitPointCollection WaitPoints
        {
            get;
        }
        IVariableAccessCollection WrittenLocalVariables
        {
            get;
        }
        /// <summary>
        /// Creates a new CIdentifier named Symbol.
        /// </summary>
        ICIdentifier CreateSymbol();
    }
}
