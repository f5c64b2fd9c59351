using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
    /// <summary>
    /// Class implementation for a <see cref="ITypeDescriptor"/> object
    /// </summary>
    public class TypeDescriptor : ITypeDescriptor
    {
        /// <summary>
        /// Backing field for <see cref="Type"/> property
        /// </summary>
        private Type _type;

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
        /// Backing field for <see cref="IsInterface"/> property
        /// </summary>
        private bool? _isInterface = false;

        /// <summary>
        /// Backing field for <see cref="IsPrimitive"/> property
        /// </summary>
        private bool? _isPrimitive = false;

        /// <summary>
        /// Backing field for <see cref="IsPrototype"/> property
        /// </summary>
        private bool? _isPrototype = false;

        /// <summary>
        /// Backing field for <see cref="RecommendedPackage"/> property
        /// </summary>
        private string _recommendedPackage;

        /// <summary>
        /// Backing field for <see cref="LatestBindingTime"/> property
        /// </summary>
        private string _latestBindingTime;

        /// <summary>
        /// Backing field for <see cref="BaseTypeDescriptor"/> property
        /// </summary>
        private ITypeDescriptor _baseTypeDescriptor;

        /// <summary>
        /// Backing field for <see cref="PropertyDescriptors"/> property
        /// </summary>
        private IPropertyDescriptorCollection _propertyDescriptors;

        /// <summary>
        /// Backing field for <see cref="RealizedInterfaceDescriptors"/> property
        /// </summary>
        private ITypeDescriptorCollection _realizedInterfaceDescriptors;

        /// <summary>
        /// Backing field for the <see cref="LifeCycleStatus"/> property.
        /// </summary>
        private string _lifeCycleStatus = "valid";

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeDescriptor"/> class.
        /// </summary>
        /// <param name="type">The type this type descriptor represents.</param>
        public TypeDescriptor(Type type)
        {
            // The type may be null, since the factory passes null by default; Name then throws
            // until a type is set, and the setter is private so only this constructor sets it.
            Type = type;
        }

        /// <summary>
        /// Gets the type of this type descriptor.
        /// </summary>
        public Type Type
        {
            get
            {
                return _type;
            }
            private set
            {
                _type = value;
            }
        }

        /// <inheritdoc />
        public string Name
        {
            get
            {
                return Type.Name;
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
        public bool? IsInterface
        {
            get
            {
                return _isInterface;
            }

            set
            {
                _isInterface = value;
            }
        }

        /// <inheritdoc />
        public bool? IsPrimitive
        {
            get
            {
                return _isPrimitive;
            }

            set
            {
                _isPrimitive = value;
            }
        }

        /// <inheritdoc />
        public bool? IsPrototype
        {
            get
            {
                return _isPrototype;
            }

            set
            {
                _isPrototype = value;
            }
        }

        /// <inheritdoc />
        public string RecommendedPackage
        {
            get
            {
                return _recommendedPackage;
            }

            set
            {
                _recommendedPackage = value;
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

        /// <inheritdoc />
        public ITypeDescriptor BaseTypeDescriptor
        {
            get
            {
                return _baseTypeDescriptor;
            }

            set
            {
                _baseTypeDescriptor = value;
            }
        }

        /// <inheritdoc />
        public IPropertyDescriptorCollection PropertyDescriptors
        {
            get
            {
                if (_propertyDescriptors == null)
                {
                    // Created on first access through the shared factory, so a replaced factory
                    // decides the collection type.
                    _propertyDescriptors = FoundationMain.Factory.CreatePropertyDescriptorCollection(this);
                }
                return _propertyDescriptors;
            }
        }


        /// <inheritdoc />
        public ITypeDescriptorCollection RealizedInterfaceDescriptors
        {
            get
            {
                if (_realizedInterfaceDescriptors == null)
                {
                    _realizedInterfaceDescriptors = FoundationMain.Factory.CreateTypeDescriptorCollection(this);
                }
                return _realizedInterfaceDescriptors;
            }
        }      
    }
}
