using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Base attribute class providing a mechanism for storing 
    /// dependency information.
    /// </summary>
    /// <remarks>
    /// This attribute can be widely applied to classes of and to properties.
    /// However it can be also applied to interfaces [suppot planned for future release].
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class DependencyBindingAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="masterGuid">
        /// Guid string in format "{72057460-8F23-40d4-8B54-6CE89C916F9B}"
        /// </param>
        /// <param name="value"></param>
        public DependencyBindingAttribute(string masterGuid, object value)
        {
            // The string must parse as a Guid; a malformed value throws while the attribute is
            // being read.
            MasterGuid = new Guid(masterGuid);
            MasterValue = value;
        }

        /// <summary>
        /// Gets the dependency bindings.
        /// </summary>
        /// <remarks>This is because the attribute will be accessed and read 
        /// much frequently during execution, but written less frequently. 
        /// </remarks>
        public DependencyBindingElement DependencyBinding
        {
            get
            {
                // A new element is built on each read; no instance is cached.
                return new DependencyBindingElement(this.MasterGuid, this.MasterValue);
            }
        }

        /// <summary>
        /// Gets the guid value.
        /// </summary>
        public Guid MasterGuid { get; private set; }

        /// <summary>
        /// Gets the binding value.
        /// </summary>
        public object MasterValue { get; private set; }

        /// <summary>
        /// Gets the obligatory type id of the attribute.
        /// </summary>
        public override object TypeId
        {
            get
            {
                // TypeId based on the Guid hash lets several bindings stay on one member, since
                // attributes sharing a TypeId are treated as duplicates; two different Guids with
                // the same hash would still collide.
                return MasterGuid.GetHashCode();
            }
        }
    }

    /// <summary>
    /// This attribute is used to determine and create dependencies between properties shown within
    /// <see cref="torneTec.Visualization.PropertyGrid.PropertyGridView">PropertyGridView</see> at design
    /// or runtime. At runtime the ExtendedPropertyGrid creates a set of dependency items at which
    /// each is unique for each master-dependency pair.
    /// </summary>
    /// <remarks>
    /// The given class reference <b>must always</b> refer to the class directly containing the properties
    /// used as master and detail properties, but it can be applied to an interface as well.
    /// </remarks>
    [Obsolete("Use DependencyBindingAttribute instead.")]
    public class DependencyBindingsAttribute : DependencyBindingAttribute
    {
        /// <summary>
        /// Kept only to forward to the base class; it adds no behavior.
        /// </summary>
        public DependencyBindingsAttribute(string masterGuid, object value) : base(masterGuid, value)
        {
        }
    }
}
