/*
 * Lazily builds and caches the metadata descriptor for IDltArgument, an argument of a DLT message
 * with six optional properties. The first read of TypeDescriptor creates the descriptor and lists
 * its realized interfaces. It then appends the properties in order: nested argument entries,
 * length, network representation, optional flag, predefined-text flag and variable-length flag.
 * DltArgumentEntrys is typed by this same descriptor, so arguments can nest to any depth; that
 * self-reference works only because the field is assigned before the property is configured. Later
 * reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDltArgument</p>
    // </summary>
    public class IDltArgumentHelper
    {
        
        /// <summary>
        /// Static cache; it is non-null once the getter has run, after which construction is
        /// skipped.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // This assignment must stay ahead of every Add call: both the realized
                    // interface list and DltArgumentEntrys read this getter again, and that
                    // re-entry must find the field set.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDltArgument ));
                    _typeDescriptor.XsdName = "IDltArgument";
                    _typeDescriptor.QualifiedName = "DltArgument";
                    _typeDescriptor.Description = "This element defines an Argument in a DltMessage.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor appears in its own realized interface list; the getter
                    // returns the instance under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltArgumentHelper.TypeDescriptor);
                    // Five further descriptors follow, from identifiable down to the Foundation
                    // base object; each read may build that helper's descriptor on first access.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // All six properties below have a lower bound of 0, so an argument with none
                    // of them set still fits the metadata.
                    IPropertyDescriptor DltArgumentEntrysPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DltArgumentEntrysPropertyDescriptor.Name = "DltArgumentEntrys";
                    DltArgumentEntrysPropertyDescriptor.XsdName = "DLT-ARGUMENT-ENTRYS";
                    DltArgumentEntrysPropertyDescriptor.QualifiedName = "DltArgument.dltArgumentEntry";
                    DltArgumentEntrysPropertyDescriptor.Description = "This aggregation is used to describe subElements of a DltArgument that defines a Structure.";
                    // The element type is IDltArgument itself: each entry is another argument,
                    // which may hold entries of its own, giving a tree. For example, a structure
                    // argument with two fields has two entries, each described by this same
                    // descriptor.
                    DltArgumentEntrysPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltArgumentHelper.TypeDescriptor);
                    DltArgumentEntrysPropertyDescriptor.LowerMultiplicity = 0;
                    // Bounds of 0 to int.MaxValue allow any number of nested entries, including
                    // none.
                    DltArgumentEntrysPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    DltArgumentEntrysPropertyDescriptor.LifeCycleStatus = "valid";
                    // Length has no element type attached; its description ties it to arrays and
                    // strings, counted in base types.
                    IPropertyDescriptor LengthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    LengthPropertyDescriptor.Name = "Length";
                    LengthPropertyDescriptor.XsdName = "LENGTH";
                    LengthPropertyDescriptor.QualifiedName = "DltArgument.length";
                    LengthPropertyDescriptor.Description = "Describes the DltArgument length in case of Arrays and Strings in number of BaseTypes.";
                    LengthPropertyDescriptor.LowerMultiplicity = 0;
                    LengthPropertyDescriptor.UpperMultiplicity = 1;
                    LengthPropertyDescriptor.LifeCycleStatus = "valid";
                    // Apart from DltArgumentEntrys, this is the only property given an element
                    // type: the SwDataDefProps descriptor on the next lines.
                    IPropertyDescriptor NetworkRepresentationPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NetworkRepresentationPropertyDescriptor.Name = "NetworkRepresentation";
                    NetworkRepresentationPropertyDescriptor.XsdName = "NETWORK-REPRESENTATION";
                    NetworkRepresentationPropertyDescriptor.QualifiedName = "DltArgument.networkRepresentation";
                    NetworkRepresentationPropertyDescriptor.Description = "Definition of the networkRepresentation of the DltArgument.";
                    NetworkRepresentationPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwDataDefPropsHelper.TypeDescriptor);
                    // Bounds 0..1: at most one network representation per argument.
                    NetworkRepresentationPropertyDescriptor.LowerMultiplicity = 0;
                    NetworkRepresentationPropertyDescriptor.UpperMultiplicity = 1;
                    NetworkRepresentationPropertyDescriptor.LifeCycleStatus = "valid";
                    // Optional, PredefinedText and VariableLength carry no element type and share
                    // bounds of 0..1, so each may be left unset or given once.
                    IPropertyDescriptor OptionalPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    OptionalPropertyDescriptor.Name = "Optional";
                    OptionalPropertyDescriptor.XsdName = "OPTIONAL";
                    OptionalPropertyDescriptor.QualifiedName = "DltArgument.optional";
                    OptionalPropertyDescriptor.Description = "This attribute defines whether the argument is optional or not. If set to true, the argument can be omitted from the payload of a DLT message.";
                    OptionalPropertyDescriptor.LowerMultiplicity = 0;
                    OptionalPropertyDescriptor.UpperMultiplicity = 1;
                    OptionalPropertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor PredefinedTextPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    PredefinedTextPropertyDescriptor.Name = "PredefinedText";
                    PredefinedTextPropertyDescriptor.XsdName = "PREDEFINED-TEXT";
                    PredefinedTextPropertyDescriptor.QualifiedName = "DltArgument.predefinedText";
                    PredefinedTextPropertyDescriptor.Description = "This attribute defines whether the DltArgument is a predefinedText (Static Data).";
                    PredefinedTextPropertyDescriptor.LowerMultiplicity = 0;
                    PredefinedTextPropertyDescriptor.UpperMultiplicity = 1;
                    PredefinedTextPropertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor VariableLengthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    VariableLengthPropertyDescriptor.Name = "VariableLength";
                    VariableLengthPropertyDescriptor.XsdName = "VARIABLE-LENGTH";
                    VariableLengthPropertyDescriptor.QualifiedName = "DltArgument.variableLength";
                    VariableLengthPropertyDescriptor.Description = "This attribute defines whether the length of the DltArgument is variable (determined at runtime) or not.";
                    VariableLengthPropertyDescriptor.LowerMultiplicity = 0;
                    VariableLengthPropertyDescriptor.UpperMultiplicity = 1;
                    VariableLengthPropertyDescriptor.LifeCycleStatus = "valid";
                };
                // Every call after the first returns this cached instance, including the nested
                // reads made while it was being built.
                return _typeDescriptor;
            }
        }
    }
}
