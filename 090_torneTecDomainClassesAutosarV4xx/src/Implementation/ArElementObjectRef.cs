/*
 * Reference object that adds a destination subtype and a blueprint value to the inherited
 * reference behaviour, storing both as plain fields without checks.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class ArElementObjectRef : AutosarObjectRef, GalroDorElementObjectRef
    {
        private static ITypeDescriptor _typeDescriptor = null;

        public ArElementObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Hands the parent to the base constructor, while the parameterless form leaves that to
        /// the base default.
        /// </summary>
        public ArElementObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        private ArElementSubtypesEnum _dest;
        /// <summary>
        /// The setter stores any enum value as given, including values not defined in the enum.
        /// </summary>
        public ArElementSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }

            set
            {
                _dest = value;
            }
        }

        private string _blueprintValue;
        /// <summary>
        /// Null or empty strings are accepted and returned unchanged.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }

            set
            {
                _blueprintValue = value;
            }
        }

    }
}
