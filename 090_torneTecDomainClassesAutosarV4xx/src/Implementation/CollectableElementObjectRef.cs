/*
 * Adds a destination subtype and a blueprint string to the base object reference, storing both
 * values exactly as assigned without any checks.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class CollectableElementObjectRef : AutosarObjectRef, ICollectableElementObjectRef
    {
        #region privates

        private CollectableElementSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        public CollectableElementObjectRef()
        {
        }

        /// <summary>
        /// Hands the owning object to the base constructor so the reference is created attached to
        /// that parent.
        /// </summary>
        public CollectableElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region public properties

        /// <summary>
        /// Holds the enum's default value until a caller assigns one.
        /// </summary>
        public CollectableElementSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Null and empty strings are stored unchanged.
        /// </summary>
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }
        #endregion
    }
}
