/*
 * Lazily builds and caches the metadata descriptor for IDltMessage. It holds names, a description,
 * realized interfaces, and six property descriptors covering arguments, the message id, source
 * position, message type and privacy level. The TypeDescriptor getter is the only way in: a first
 * read with a null field calls BuildTypeDescriptor, which writes the new descriptor to the static
 * field before setting anything else. That early write lets the self-reference at the head of the
 * realized-interface list get this object back instead of recursing. It does the same for any
 * helper that reads IDltMessageHelper.TypeDescriptor while this one is still being built, such as
 * the reference helper whose Dest property points here.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// IDltMessage represents the M2 meta element 'Dlt Message'.
    /// </summary>
    public class IDltMessageHelper
    {
        /// <summary>
        /// Shared cache that stays null until the first getter call and is reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the meta TypeDescriptor for IDltMessage.
        /// </summary>
        /// <value> The TypeDescriptor for IDltMessage.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                    _typeDescriptor = BuildTypeDescriptor();
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IDltMessageHelper class.
        /// </summary>
        public IDltMessageHelper()
            : base()
        {
        }

        private static ITypeDescriptor BuildTypeDescriptor()
        {
            TypeDescriptor thisTypeDescriptor = new TypeDescriptor(typeof(IDltMessage));
            // Must come before the self-reference in the realized-interface list; without it, that
            // read would find null and call BuildTypeDescriptor again without end.
            _typeDescriptor = thisTypeDescriptor;
            thisTypeDescriptor.XsdName = "IDltMessage";
            thisTypeDescriptor.QualifiedName = "DltMessage";
            thisTypeDescriptor.Description = "This element defines a DltMessage.";
            thisTypeDescriptor.IsInterface = true;
            thisTypeDescriptor.LifeCycleStatus = "valid";
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            // Realizes fewer interfaces than the collection set and mapping descriptors, with no
            // packageable or collectable element entries.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            // PropertyDescriptors
            IPropertyDescriptor property1 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property1.Name = "DltArguments";
            property1.XsdName = "DLT-ARGUMENTS";
            property1.QualifiedName = "DltMessage.dltArgument";
            property1.Description = "Ordered collection of DltArguments in the DltMessage.";
            // Elements are DltArgument descriptors, built on first access through their helper.
            property1.TypeDescriptors.Add(IDltArgumentHelper.TypeDescriptor);
            property1.LowerMultiplicity = 0;
            property1.UpperMultiplicity = int.MaxValue;
            // The only property shown with IsOrdered set, in line with its description of an
            // ordered collection of arguments.
            property1.IsOrdered = true;
            property1.LifeCycleStatus = "valid";

            IPropertyDescriptor property2 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property2.Name = "MessageId";
            property2.XsdName = "MESSAGE-ID";
            property2.QualifiedName = "DltMessage.messageId";
            property2.Description = "This attribute defines the unique Id for the DltMessage.";
            // Optional 0..1 with no type descriptor attached; the line number, source file and
            // type info properties below have the same shape.
            property2.LowerMultiplicity = 0;
            property2.UpperMultiplicity = 1;
            property2.LifeCycleStatus = "valid";

            IPropertyDescriptor property3 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property3.Name = "MessageLineNumber";
            property3.XsdName = "MESSAGE-LINE-NUMBER";
            property3.QualifiedName = "DltMessage.messageLineNumber";
            property3.Description = "This attribute describes the position in the source file in which this log message was called.";
            property3.LowerMultiplicity = 0;
            property3.UpperMultiplicity = 1;
            property3.LifeCycleStatus = "valid";

            IPropertyDescriptor property4 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property4.Name = "MessageSourceFile";
            property4.XsdName = "MESSAGE-SOURCE-FILE";
            property4.QualifiedName = "DltMessage.messageSourceFile";
            property4.Description = "This attribute describes the source file in which this log message was called.";
            property4.LowerMultiplicity = 0;
            property4.UpperMultiplicity = 1;
            property4.LifeCycleStatus = "valid";

            IPropertyDescriptor property5 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property5.Name = "MessageTypeInfo";
            property5.XsdName = "MESSAGE-TYPE-INFO";
            property5.QualifiedName = "DltMessage.messageTypeInfo";
            property5.Description = "This attribute describes the message Type";
            property5.LowerMultiplicity = 0;
            property5.UpperMultiplicity = 1;
            property5.LifeCycleStatus = "valid";

            IPropertyDescriptor property6 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property6.Name = "PrivacyLevel";
            property6.XsdName = "PRIVACY-LEVEL";
            property6.QualifiedName = "DltMessage.privacyLevel";
            property6.Description = "The Privacy Level helps to identify the Log and Trace content towards the degree of privacy to it.";
            // Apart from the argument list, the only property here whose type descriptor is set,
            // taken from IPrivacyLevelHelper.
            property6.TypeDescriptors.Add(IPrivacyLevelHelper.TypeDescriptor);
            property6.LowerMultiplicity = 0;
            property6.UpperMultiplicity = 1;
            property6.LifeCycleStatus = "valid";

            return thisTypeDescriptor;
        }

    }
}
