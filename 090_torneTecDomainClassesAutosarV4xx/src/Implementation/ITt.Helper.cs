/*
 * Builds, once and on demand, the metadata record for the technical-term interface: its names,
 * description, life-cycle status, the interfaces it counts as realizing, and two property entries.
 * The static getter fills a shared static field on first read and returns that same object on
 * every later read, so all callers share one descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Helper class for realization of interface Tt.</summary>
    /// <remarks>This meta-class represents the ability to express specific technical terms. The kind of term is denoted in the
    ///  attribute "type".</remarks>
    public class ITtHelper
    {
        /// <summary>
        /// Cache for the descriptor; it stays null until TypeDescriptor is first read and is then
        /// reused for the rest of the process.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor of the corresponding model type.</summary>
        /// <value>Actual <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check makes the build run once; later reads go straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before anything else so that the self-lookup below
                    // finds a non-null value and gets back this same, partly filled object instead
                    // of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITt));
                    _typeDescriptor.XsdName = "ITt";
                    _typeDescriptor.QualifiedName = "Tt";
                    _typeDescriptor.Description = "This meta-class represents the ability to express specific technical terms. The kind of term is denoted in the attribute \"type\".";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists this descriptor as realizing itself, then its base interfaces; reading
                    // the other helpers here also runs their own one-time builds.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew creates the entry inside the collection and returns it, so the
                    // settings that follow change the stored entry.
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor1.Name = "TexRender";
                    _ipropertydescriptor1.XsdName = "TEX-RENDER";
                    _ipropertydescriptor1.QualifiedName = "Tt.texRender";
                    _ipropertydescriptor1.Description = "This attribute holds information how the content (represented by attribute \"term\") of the particular technical term is rendered using LaTeX. This allows to inject specific LaTeX commands such as \\sep{}. An example is to render \"MyClass\" as \"My\\sep{}Class\". Default is the value of the attribute \"term\".";
                    // Bounds 0 to 1 make TexRender optional and single-valued; no type descriptor
                    // is attached to it.
                    _ipropertydescriptor1.LowerMultiplicity = 0;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor _ipropertydescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor2.Name = "Type";
                    _ipropertydescriptor2.XsdName = "TYPE";
                    _ipropertydescriptor2.QualifiedName = "Tt.type";
                    _ipropertydescriptor2.Description = "This attribute specifies the type of the technical term. Values are such as \"VARIABLE\" \"CALPRM\". It is no longer an enum in order to support process specific extensions.";
                    // Bounds 1 to 1 make Type required with exactly one value, unlike the optional
                    // TexRender.
                    _ipropertydescriptor2.LowerMultiplicity = 1;
                    _ipropertydescriptor2.UpperMultiplicity = 1;
                    _ipropertydescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
