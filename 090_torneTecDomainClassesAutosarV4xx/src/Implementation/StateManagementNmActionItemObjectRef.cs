/*
 * Represents a reference to a StateManagementNmActionItem, adding a DEST subtype tag and an
 * optional blueprint value to the base reference. The Target setter stores the object through the
 * base TargetAsReferrable and sets Dest to the one subtype, and the getter returns the object only
 * while Dest still holds that subtype. Lookup and assignment by property name, and XML attribute
 * reading and writing, all let the base class go first and then handle Dest and BlueprintValue.
 * Enum member names become XML text by turning underscores into hyphens, and the reverse when
 * read. The type descriptor is built on first use and then cached in a static field.
 */
#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

#endregion Usings

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class StateManagementNmActionItemObjectRef

    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Naming", "CA1710:Identifiers should have correct suffix",
        Justification = "StateManagementNmActionItemObjectRef is a real String.")]
    public class StateManagementNmActionItemObjectRef
        : AutosarObjectRef, IStateManagementNmActionItemObjectRef
    {

        #region AUTOSAR meta-attributes
        /// <summary>
        /// Holds the enum's default value until Dest is assigned by code, by name or from the DEST
        /// attribute.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.StateManagementNmActionItemSubtypesEnum _dest;
        private string _blueprintValue;
        #endregion AUTOSAR meta-attributes

        #region Constructors

        #region CTORs public
        /// <summary>
        /// Initializes a new instance of the class <see cref="StateManagementNmActionItemObjectRef"/>.
        /// </summary>
        public StateManagementNmActionItemObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class <see cref="StateManagementNmActionItemObjectRef"/>.
        /// </summary>
        /// <param name="parent">The parent of the element to be created.</param>
        public StateManagementNmActionItemObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion CTORs public
        #endregion Constructors

        #region Properties
        #region Polymorphic Properties

        public StateManagementNmActionItemSubtypesEnum Dest
        {
            get { return _dest; }

            set { _dest = value; }
        }

        #endregion Polymorphic Properties

        #region IRef Properties

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        #endregion IRef Properties

        #endregion Properties

        #region IRef<StateManagementNmActionItem> Members

        /// <summary>
        /// Both the subtype check and the cast must pass for a non-null result: a target stored
        /// while Dest held another value, or one that does not implement
        /// IStateManagementNmActionItem, reads back as null.
        /// </summary>
        public IStateManagementNmActionItem Target
        {
            get
            {
                if (Dest == StateManagementNmActionItemSubtypesEnum.STATE_MANAGEMENT_NM_ACTION_ITEM)
                    return TargetAsReferrable as IStateManagementNmActionItem;
                return null;
            }
            set
            {
                // Assigning null still sets Dest, so the DEST attribute keeps being written with
                // the subtype name.
                TargetAsReferrable = value;
                Dest = StateManagementNmActionItemSubtypesEnum.STATE_MANAGEMENT_NM_ACTION_ITEM;
            }
        }

        #endregion IRef Members

        #region IAutosarVisitableObject

        /// <summary>
        /// A reference has no child elements, so only this node is visited and the visitor's
        /// CurrentLevel is left unchanged; deleted references are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }
        #endregion IAutosarVisitableObject

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Naming", "CA1721:Property names should not match get methods", 
            Justification="Implements an interface member.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and reused afterwards; the Dest and BlueprintValue
                // property descriptors are taken by name from the interface helper descriptors,
                // not created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementNmActionItemObjectRef));
                    _typeDescriptor.XsdName = "StateManagementNmActionItemObjectRef";
                    _typeDescriptor.QualifiedName = "StateManagementNmActionItemObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNmActionItemObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementNmActionItemObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names the base class knows take priority, so Dest and BlueprintValue are checked
            // only when the base reports not found.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName == "Dest")
            {
                found = true;
                // Returned boxed even when never assigned, unlike optional properties that return
                // null while unset.
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Dest")
            {
                // The value must be a boxed value of this enum; a null value cannot be unboxed and
                // throws instead of clearing Dest.
                Dest = (StateManagementNmActionItemSubtypesEnum)(value);
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // Any value that is not a string becomes null, which also drops the
                // BLUEPRINT-VALUE attribute on the next write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        #endregion TypeDescriptor

        #region XML Serialization

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Write Dest
            xmlWriter.WriteStartAttribute("DEST");
            // Written on every call; for example STATE_MANAGEMENT_NM_ACTION_ITEM becomes the text
            // STATE-MANAGEMENT-NM-ACTION-ITEM.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Write BlueprintValue
            if (BlueprintValue != null)
            {
                // Only written when set, so a null BlueprintValue leaves no attribute behind.
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Handles the attribute the reader is on after the base class has had its turn;
            // attributes with other names are ignored here.
            if (xmlReader.LocalName == "DEST")
            {
                // Hyphens are turned back into underscores to match the enum member names; when
                // parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<StateManagementNmActionItemSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var value, this, "Dest"))
                    Dest = (StateManagementNmActionItemSubtypesEnum)(value);
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion XML Serialization
    }
    #endregion Class StateManagementNmActionItemObjectRef
}
