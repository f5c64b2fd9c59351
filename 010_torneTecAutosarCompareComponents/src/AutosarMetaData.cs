/*
 * Builds a single, lazily created index of the AUTOSAR domain model by reflecting over two domain
 * assemblies. The constructor fills both dictionaries once. After that, the lookup members only
 * read them. Type descriptors are keyed by type name. Property descriptors are grouped by property
 * name across all types, so one name can map to several descriptors from different classes.
 * Creation runs under Lazy with ExecutionAndPublication, so concurrent first callers wait for one
 * shared build.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator
{
    internal class AutosarMetaData
    {
        /// <summary>
        /// Keyed by qualified name, or by plain name when there is no qualified name or the name
        /// ends in "RefConditional".
        /// </summary>
        private readonly Dictionary<string, ITypeDescriptor> types;
        /// <summary>
        /// Each list holds distinct descriptors that share one property name, gathered in assembly
        /// and type enumeration order.
        /// </summary>
        private readonly Dictionary<string, List<IPropertyDescriptor>> properties;
        /// <summary>
        /// A shared read-only empty result, so lookups that miss never allocate.
        /// </summary>
        private readonly IReadOnlyList<IPropertyDescriptor> emptyList = new List<IPropertyDescriptor>().AsReadOnly();

        private AutosarMetaData()
        {
            types = new Dictionary<string, ITypeDescriptor>();
            properties = new Dictionary<string, List<IPropertyDescriptor>>();
            Initialize();
        }

        private static readonly Lazy<AutosarMetaData> lazyInstance = new Lazy<AutosarMetaData>(() =>
        {
            return new AutosarMetaData();
        }, LazyThreadSafetyMode.ExecutionAndPublication);

        public static AutosarMetaData Instance
        {
            get
            {
                return lazyInstance.Value;
            }
        }

        public IEnumerable<ITypeDescriptor> AllTypes
        {
            get
            {
                return types.Values;
            }
        }

        /// <summary>
        /// Runs once, inside the private constructor, before the instance is published.
        /// </summary>
        private void Initialize()
        {
            var typeDescriptorPropertyGetArgs = new object[] { };
            var assemblies = new[]
            {
                // Fetches the V4xx classes
                typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosar).Assembly,
                typeof(torneTec.DomainClasses.Autosar.Foundation.IAutosarObject).Assembly,
            };
            foreach (var assembly in assemblies)
            {
                // Fetch all Autosar classes and their properties.
                foreach (var type in assembly.GetTypes())
                {
                    // Only concrete or abstract classes that implement IAutosarObject are indexed;
                    // interfaces and structs are skipped.
                    if (type.IsClass && typeof(IAutosarObject).IsAssignableFrom(type))
                    {
                        // Each matching class must expose a public static TypeDescriptor property.
                        // If it has none, GetProperty returns null and the whole build throws.
                        var typeDescriptor = (ITypeDescriptor)type.GetProperty("TypeDescriptor").GetMethod.Invoke(null, typeDescriptorPropertyGetArgs);
                        var typeName = typeDescriptor.QualifiedName ?? typeDescriptor.Name;
                        if (typeDescriptor.Name.EndsWith("RefConditional"))
                        {
                            typeName = typeDescriptor.Name;
                        }

                        // Dictionary.Add throws on a duplicate key, so two classes resolving to
                        // the same name make initialization fail.
                        types.Add(typeName, typeDescriptor);

                        foreach (var propertyDescriptor in typeDescriptor.PropertyDescriptors)
                        {
                            if (properties.TryGetValue(propertyDescriptor.Name, out var propertyDescriptors))
                            {
                                // List.Contains compares with Equals, so a descriptor reached
                                // through several types is stored once under its name.
                                if (!propertyDescriptors.Contains(propertyDescriptor))
                                {
                                    propertyDescriptors.Add(propertyDescriptor);
                                }
                            }
                            else
                            {
                                properties.Add(propertyDescriptor.Name, new List<IPropertyDescriptor> { propertyDescriptor });
                            }
                        }
                    }
                }
            }
        }

        public ITypeDescriptor GetTypeDescriptor(string typeName)
        {
            if (typeName == null)
                return null;
            if (types.TryGetValue(typeName, out ITypeDescriptor value))
                return value;
            return null;
        }

        public IReadOnlyList<IPropertyDescriptor> GetPropertyDescriptors(string propertyName)
        {
            if (propertyName == null)
                return emptyList;
            // The wrapper is a live read-only view of the stored list, not a copy.
            if (properties.TryGetValue(propertyName, out var value))
                return value.AsReadOnly();

            return emptyList;
        }

        public bool IsPropertyName(string propertyName)
        {
            if (propertyName == null)
                return false;

            return properties.ContainsKey(propertyName);
        }

        public IEnumerable<string> GetAllPropertyNames()
        {
            return properties.Keys;
        }
    }
}
