namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
    /// <summary>
    /// Metadata for one property of a model type; the null values of the nullable flags and
    /// multiplicities mean "not given".
    /// </summary>
    public class PropertyDescriptor : IPropertyDescriptor
    {
        /// <summary>
        /// Backing field for <see cref="Parent"/> property
        /// </summary>
        private IPropertyDescriptorCollection _parent;

        /// <summary>
        /// Backing field for <see cref="Name"/> property
        /// </summary>
        private string _name;

        /// <summary>
        /// Backing field for <see cref="Description"/> property
        /// </summary>
        private string _description;

        /// <summary>
        /// Backing field for <see cref="XsdName"/> property
        /// </summary>
        private string _xsdName;

        /// <summary>
        /// Backing field for <see cref="QualifiedName"/> property
        /// </summary>
        private string _qualifiedName;

        /// <summary>
        /// Backing field for <see cref="TypeDescriptors"/> property
        /// </summary>
        private ITypeDescriptorCollection _typeDescriptors;

        /// <summary>
        /// Backing field for <see cref="LowerMultiplicity"/> property
        /// </summary>
        private int? _lowerMultiplicity;

        /// <summary>
        /// Backing field for <see cref="UpperMultiplicity"/> property
        /// </summary>
        private int? _upperMultiplicity;

        /// <summary>
        /// Backing field for <see cref="IsIdentityContributor"/> property
        /// </summary>
        private bool? _isIdentityContributor;

        /// <summary>
        /// Backing field for <see cref="IsInstanceRef"/> property
        /// </summary>
        private bool? _isInstanceRef;

        /// <summary>
        /// Backing field for <see cref="IsOfType"/> property
        /// </summary>
        private bool? _isOfType;

        /// <summary>
        /// Backing field for <see cref="IsOrdered"/> property
        /// </summary>
        private bool? _isOrdered;

        /// <summary>
        /// Backing field for <see cref="IsSplitable"/> property
        /// </summary>
        private bool? _isSplitable;

        /// <summary>
        /// Backing field for <see cref="IsStructuredComment"/> property
        /// </summary>
        private bool? _isStructuredComment;

        /// <summary>
        /// Backing field for <see cref="LatestBindingTime"/> property
        /// </summary>
        private string _latestBindingTime;

        /// <summary>
        /// Backing field for <see cref="Splitkey"/> property
        /// </summary>
        private string _splitkey;

        /// <summary>
        /// Backing field for the <see cref="LifeCycleStatus"/> property.
        /// </summary>
        private string _lifeCycleStatus = "valid";

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDescriptor"/> class.
        /// </summary>
        /// <param name="parent">The collection which owns this property descriptor.</param>
        public PropertyDescriptor(IPropertyDescriptorCollection parent)
        {
            Parent = parent;
        }

        /// <inheritdoc />
        public IPropertyDescriptorCollection Parent
        {
            get
            {
                return _parent;
            }

            private set
            {
                _parent = value;
            }
        }

        /// <inheritdoc />
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        /// <inheritdoc />
        public string Description
        {
            get
            {
                return _description;
            }

            set
            {
                _description = value;
            }
        }

        /// <inheritdoc />
        public string XsdName
        {
            get
            {
                return _xsdName;
            }

            set
            {
                _xsdName = value;
            }
        }

        /// <inheritdoc />
        public string QualifiedName
        {
            get
            {
                return _qualifiedName;
            }

            set
            {
                _qualifiedName = value;
            }
        }

        /// <inheritdoc />
        public ITypeDescriptorCollection TypeDescriptors
        {
            get
            {
                if (_typeDescriptors == null)
                {
                    // Created on first access through the shared factory with this descriptor as
                    // parent, so the collection's ParentAsPropertyDescriptor returns this
                    // descriptor.
                    _typeDescriptors = FoundationMain.Factory.CreateTypeDescriptorCollection(this);
                }
                return _typeDescriptors;
            }
        }

        /// <inheritdoc />
        public int? LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }

            set
            {
                _lowerMultiplicity = value;
            }
        }

        /// <inheritdoc />
        public int? UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }

            set
            {
                _upperMultiplicity = value;
            }
        }

        /// <inheritdoc />
        public bool? IsIdentityContributor
        {
            get
            {
                return _isIdentityContributor;
            }

            set
            {
                _isIdentityContributor = value;
            }
        }

        /// <inheritdoc />
        public bool? IsInstanceRef
        {
            get
            {
                return _isInstanceRef;
            }

            set
            {
                _isInstanceRef = value;
            }
        }

        /// <inheritdoc />
        public bool? IsOfType
        {
            get
            {
                return _isOfType;
            }

            set
            {
                _isOfType = value;
            }
        }

        /// <inheritdoc />
        public bool? IsOrdered
        {
            get
            {
                return _isOrdered;
            }

            set
            {
                _isOrdered = value;
            }
        }

        /// <inheritdoc />
        public bool? IsSplitable
        {
            get
            {
                return _isSplitable;
            }

            set
            {
                _isSplitable = value;
            }
        }

        /// <inheritdoc />
        public bool? IsStructuredComment
        {
            get
            {
                return _isStructuredComment;
            }

            set
            {
                _isStructuredComment = value;
            }
        }

        /// <inheritdoc />
        public string LatestBindingTime
        {
            get
            {
                return _latestBindingTime;
            }

            set
            {
                _latestBindingTime = value;
            }
        }

        /// <inheritdoc />
        public string Splitkey
        {
            get
            {
                return _splitkey;
            }

            set
            {
                _splitkey = value;
            }
        }

        /// <inheritdoc />
        public string LifeCycleStatus
        {
            get
            {
                return _lifeCycleStatus;
            }

            set
            {
                _lifeCycleStatus = value;
            }
        }
    }
}
