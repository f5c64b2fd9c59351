using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDefaultValueElement'.
    /// </summary>
    /// <remarks>
    /// List of DefaultValueElement content.
    /// </remarks>
    public interface IDefaultValueElement : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'ElementByteValue'.
        /// </summary>
        /// <value>
        /// Value of the content byte as Hex.
        /// </value>
        string ElementByteValue { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'ElementPosition'.
        /// </summary>
        /// <value>
        /// Index for starting the byte; index starts from 0.
        /// 
        /// Tags: atp.Status=provisional
        /// </value>
        string ElementPosition { get; set; }
    }

    /// <summary>
    /// Represents a collection that holds 'IDefaultValueElement' objects.
    /// </summary>
    public interface IDefaultValueElementCollection : IAutosarObjectCollection<IDefaultValueElement>
    {
        /// <summary>
        /// Creates a new object of type 'IDefaultValueElement'
        /// </summary>
        /// <returns>A new object of type 'IDefaultValueElement'.</returns>
        new IDefaultValueElement AddNew();
    }
}
