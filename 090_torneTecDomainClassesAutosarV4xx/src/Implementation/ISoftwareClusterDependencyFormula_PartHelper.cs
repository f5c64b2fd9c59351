/*
 * Lazily builds and caches the metadata descriptor for ISoftwareClusterDependencyFormula_Part, a
 * choice interface whose description names the compare condition and the formula as valid element
 * types. It defines no properties and only records names, description, status and three realized
 * interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISoftwareClusterDependencyFormula_Part"/>.
    /// </summary>
    public class ISoftwareClusterDependencyFormula_PartHelper
    {
        /// <summary>
        /// Holds the cached descriptor. It is null until the first read and unchanged afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor == null)
                {
                    // The field is assigned before the self-lookup below so that the lookup
                    // returns this instance instead of recursing.
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor = new TypeDescriptor(typeof (ISoftwareClusterDependencyFormula_Part));
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.XsdName = "ISoftwareClusterDependencyFormula_Part";
                    // Here QualifiedName equals XsdName and keeps the leading I, unlike the other
                    // descriptors in these helpers.
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.QualifiedName = "ISoftwareClusterDependencyFormula_Part";
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SoftwareClusterDependencyCompareCondition     SoftwareClusterDependencyFormula";
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.IsInterface = true;
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // The partly built descriptor lists itself first, followed by the formula-part
                    // and base object descriptors.
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDependencyFormula_PartHelper.TypeDescriptor);
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDependencyFormulaPartHelper.TypeDescriptor);
                    ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached instance on every call.
                return ISoftwareClusterDependencyFormula_PartHelper._typeDescriptor;
            }
        }
    }
}
