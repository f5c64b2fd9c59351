/*
 * Lazily builds and caches the descriptor for the wrapper type that lets a query reference appear
 * as an item in the derivation formula's mixed content list. It declares no properties itself. It
 * realizes the query reference interface along with the general reference and base object
 * interfaces.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the properties of the IEcucQueryStringObjectRef type.
    /// </summary>
    public class IEcucQueryStringObjectRefHelper
    {
        /// <summary>
        /// Cache for the descriptor, filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucQueryStringObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                // Skipped on every read after the first build.
                if (_typeDescriptor is null)
                {
                    // Assigned before the self-entry below so that the recursive read of this
                    // getter returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucQueryStringObjectRef));
                    _typeDescriptor.XsdName = @"IEcucQueryStringObjectRef";
                    _typeDescriptor.QualifiedName = @"IEcucQueryStringObjectRef";
                    _typeDescriptor.Description = @"This class wraps a value of type EcucQueryObjectRef as an object. This class is needed in choice collections to provide a unique type for EcucQueryStringRef elements. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryStringObjectRefHelper.TypeDescriptor);
                    // Reading the query reference helper here may build that helper's descriptor
                    // on first use. Through it, the query and query expression descriptors may be
                    // built as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucQueryObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                // Later reads return this cached object.
                return _typeDescriptor;
            }
        }
    }
}
