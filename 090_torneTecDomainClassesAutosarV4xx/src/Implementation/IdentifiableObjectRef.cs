using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// It references any Identifiable. The xsi:type of the methods shall show the exact type used (e.g. for specialization of swcomponent instead of autosaratomic as dest). The ref targets in the Identifiable itself, not in its PackageableElement part. The semantics of the role names are only valid for the primary usage within the M2.
    /// </summary>
    public partial class IdentifiableObjectRef : AutosarObjectRef, IIdentifiableObjectRef
    {


        #region Type descriptor
        /// <summary>
        /// Holds a null reference in every instance because no shown member assigns it, so any
        /// lookup through it has to fill it on first use.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Allocates a new instance of the <see cref="IdentifiableObjectRef"/> class.
        /// </summary>
        public IdentifiableObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Allocates a new instance of the <see cref="IdentifiableObjectRef"/> class with
        /// the specified parent.
        /// </summary>
        public IdentifiableObjectRef(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IIdentifiableObjectRef Properties


        /// <summary>
        /// Records which kind of Identifiable the reference points to; the setter does no check
        /// against the actual target.
        /// </summary>
        public IdentifiableSubtypesEnum Dest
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

        /// <summary>
        /// Optional; null when the model is not a template. The setter stores any string as given,
        /// including empty, without validation.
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
        #endregion

        #region Fields
        /// <summary>
        /// Defaults to the enum's zero value until Dest is set.
        /// </summary>
        private IdentifiableSubtypesEnum _dest;
        private string _blueprintValue;
        #endregion
    }
}
