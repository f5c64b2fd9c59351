using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class V4xxFactory
    {
        // Registrations made by the model classes' EnrollType methods: a creator per product type
        // (interface or class) and the type descriptors enrolled with them.
        private readonly Dictionary<Type, Func<object>> _productTypes = new Dictionary<Type, Func<object>>();
        private readonly List<ITypeDescriptor> _typeDescriptors = new List<ITypeDescriptor>();

        /// <summary>Registers the creator for a product type; a later call for the same type replaces it.</summary>
        public void AddProductType(Type productType, Func<object> creator)
        {
            _productTypes[productType] = creator;
        }

        /// <summary>Enrolls a type descriptor once.</summary>
        public void AddTypeDescriptor(ITypeDescriptor typeDescriptor)
        {
            if (!_typeDescriptors.Contains(typeDescriptor))
                _typeDescriptors.Add(typeDescriptor);
        }
    }
}
