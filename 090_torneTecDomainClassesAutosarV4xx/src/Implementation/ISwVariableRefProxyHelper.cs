/*
 * Lazily builds and caches the descriptor for ISwVariableRefProxy. It sets the interface's names
 * and description and lists itself and IAutosarObject as realized interfaces. It then adds two
 * optional, single-valued reference properties, AutosarVariable and McDataInstanceVarRef. Each
 * property is typed by another helper's descriptor, so the first read here also builds those
 * descriptors if they are not cached.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISwVariableRefProxy"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISwVariableRefProxyHelper
    {
        /// <summary>
        /// Holds the descriptor after the first build; null before that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the reflection information for the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything else, so nested reads of TypeDescriptor during the
                    // build return this instance.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwVariableRefProxy));
                    _typeDescriptor.XsdName = "ISwVariableRefProxy";
                    _typeDescriptor.QualifiedName = "SwVariableRefProxy";
                    _typeDescriptor.Description = "Proxy class for several kinds of references to a variable.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already set, this self-reference does not recurse; it
                    // adds the object under construction to its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // AutosarVariable is the first of two properties added through AddNew and
                    // filled in place.
                    IPropertyDescriptor iPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor1.Name = "AutosarVariable";
                    iPropertyDescriptor1.XsdName = "AUTOSAR-VARIABLE";
                    iPropertyDescriptor1.QualifiedName = "SwVariableRefProxy.autosarVariable";
                    iPropertyDescriptor1.Description = "This represents the reference to a Variable in an Autosar system. Note that the target of the reference within AutosarVariableRef shall be typed by a primitive data type";
                    // AutosarVariable is typed by the IAutosarVariableRef descriptor, with bounds
                    // of 0 to 1.
                    iPropertyDescriptor1.TypeDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
                    iPropertyDescriptor1.LowerMultiplicity = 0;
                    iPropertyDescriptor1.UpperMultiplicity = 1;
                    iPropertyDescriptor1.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor2.Name = "McDataInstanceVarRef";
                    iPropertyDescriptor2.XsdName = "MC-DATA-INSTANCE-VAR-REF";
                    iPropertyDescriptor2.QualifiedName = "SwVariableRefProxy.mcDataInstanceVar";
                    iPropertyDescriptor2.Description = "This reference is used in the McSupport file to express the final instance of input values etc. It is not allowed to use this outside of an McDataInstance. The referenced mcDataInstance shall be originated from a VariableDataPrototype.";
                    // McDataInstanceVarRef is typed by the IMcDataInstanceObjectRef descriptor and
                    // also has bounds of 0 to 1. Nothing here stops both properties from being set
                    // together.
                    iPropertyDescriptor2.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
                    iPropertyDescriptor2.LowerMultiplicity = 0;
                    iPropertyDescriptor2.UpperMultiplicity = 1;
                    iPropertyDescriptor2.LifeCycleStatus = "valid";
                }
                // All callers share this one descriptor and its two property entries.
                return _typeDescriptor;
            }
        }
    }
}
