using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute is used to determine and create dependencies between one or more master properties
    /// and a dependant (also known as detail) property. The bindings are created at startup of the
    /// <see cref="torneTec.Visualization.PropertyGrid.PropertyGridView">PropertyGridView</see> and each detail-property
    /// is bound to the value of one or more master properties (there can be one or more master property) with the 
    /// same PropertyIdentifier guid.
    /// </summary>
    /// <remarks>
    /// The given dependency guid <b>can be</b> applied to any type of property of any class as no reference is given.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class DependencyMasterAttribute : PropertyIdentifierAttribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="guid">Master Guid representation for dependency</param>
        public DependencyMasterAttribute(string guid) : base (guid)
        {
            // The one-argument form always means non-local change handling.
            IsLocal = false;
        }

        /// <summary>
        /// Guid parsing comes from the base class, so a malformed string becomes Guid.Empty instead
        /// of throwing.
        /// </summary>
        public DependencyMasterAttribute(string guid, bool isLocal) : base(guid)
        {
            IsLocal = isLocal;
        }

        /// <summary>
        /// Gets whether the change will be handeled on isolated observable collection changes.
        /// In the case of <c>true</c> the grid will react on local changes, meaning changes triggered
        /// within the special controls provided by the framework. If the this property set to false
        /// the grid will observe and react on changes on the data source itself. 
        /// </summary>
        public bool IsLocal { get; private set; }
    }
}
