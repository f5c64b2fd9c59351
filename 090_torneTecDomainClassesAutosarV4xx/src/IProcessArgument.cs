using System.Linq.Expressions;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AutosarOperationArgumentInstance
    /// 
    /// Created, because Vector has introduced new non standard AutosarOperationArgumentInstance.
    /// I create an own class to avoid having different interpretations of the AutosarOperationArgumentInstance
    /// classe one containing a reference to an ASWC port and one to an Execution OE which doesn't make
    /// that much sense...
    /// </summary>
    public interface IProcessArgument : IAutosarObject
    {
        #region Properties

        /// <summary>
        /// Free-form text argument held as a string; the interface places no format or length rule
        /// on it, so any parsing is left to consumers.
        /// </summary>
        string Argument { get; set; }

        #endregion
    }

    /// <summary>
    /// IProcessArgumentCollection
    /// 
    /// Created, because Vector has introduced new non standard AutosarOperationArgumentInstance.
    /// I create an own class to avoid having different interpretations of the AutosarOperationArgumentInstance
    /// classe one containing a reference to an ASWC port and one to an Execution OE which doesn't make
    /// that much sense...
    /// </summary>
    public interface IProcessArgumentCollection : IAutosarObjectCollection<IProcessArgument>
    {
        /// <summary>
        /// Takes no short name, unlike the named collections in this model, so entries are
        /// distinguished by position or content rather than by a name lookup.
        /// </summary>
        IProcessArgument AddNew();
    }
}
