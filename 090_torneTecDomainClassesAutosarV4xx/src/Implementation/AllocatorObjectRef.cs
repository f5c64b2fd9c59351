/*
 * Models a reference to an allocator element. The base reference class holds the target, and this
 * class adds the target's subtype in Dest and an optional blueprint value. Target is the typed
 * view: it returns the allocator only while Dest is ALLOCATOR, and setting it stores the object in
 * the base and forces Dest to ALLOCATOR. Property access asks the base class first. XML support is
 * attribute-only: DEST is always written and BLUEPRINT-VALUE only when it is set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // ReSharper disable once ClassWithVirtualMembersNeverInherited.Global
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Just a lot of referenced classes in generated classes.")]
    [Serializable]
    public class AllocatorObjectRef : AutosarObjectRef, IAllocatorObjectRef
    {
        /// <summary>
        /// Written to XML as its enum member name on every write, even if it was never assigned.
        /// </summary>
        private AllocatorSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        // ReSharper disable once EmptyConstructor
        public AllocatorObjectRef()
        {
        }

        // ReSharper disable once RedundantOverload.Global
        public AllocatorObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Type of the referenced element.
        /// </summary>
        public AllocatorSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// This attribute defines the value which shall be provided to the reference when it is used as a blueprint.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// Target of the reference
        /// </summary>
        [Browsable(false)]
        public IAllocator Target
        {
            get
            {
                // Any other Dest value yields null even when the base still holds a target object.
                if (Dest == AllocatorSubtypesEnum.ALLOCATOR)
                {
                    return TargetAsReferrable as IAllocator;
                }
                return null;
            }
            set
            {
                // Dest is forced to ALLOCATOR even when the assigned target is null.
                TargetAsReferrable = value;
                Dest = AllocatorSubtypesEnum.ALLOCATOR;
            }
        }

        /// <summary>
        /// The reference has no children, so only the reference itself is visited and the visitor
        /// level is left untouched.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(AllocatorObjectRef));
                    _typeDescriptor.XsdName = "AllocatorObjectRef";
                    _typeDescriptor.QualifiedName = "AllocatorObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAllocatorObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAllocatorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return AllocatorObjectRef.TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Only the two own properties are handled; any other name reports not found.
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // Unlike the string case, this is a hard cast: a null value throws
                    // NullReferenceException and a value of another type throws
                    // InvalidCastException.
                    Dest = (AllocatorSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
			// The member name is written as the attribute value, in the form that TryParseEnum is
			// given on reading.
			xmlWriter.WriteString(this.Dest.ToString());
			xmlWriter.WriteEndAttribute();
            // A null blueprint value omits the attribute, while an empty string still writes it.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Runs with the reader positioned on one attribute, selected by its local name. Attribute
        /// names that neither the base nor these branches recognize are ignored.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                AllocatorSubtypesEnum v;
                // If parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out v, this, "Dest"))
                {
                    this.Dest = v;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
