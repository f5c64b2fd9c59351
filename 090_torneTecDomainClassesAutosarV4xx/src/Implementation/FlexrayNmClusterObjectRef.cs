using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // The class representation of the AUTOSAR meta class 'FlexrayNmClusterObjectRef'.
    // </summary>
    public class FlexrayNmClusterObjectRef : AutosarObjectRef, IFlexrayNmClusterObjectRef
    {
        /// <summary>
        /// Kind of target. Target only returns a value while this equals FLEXRAY_NM_CLUSTER.
        /// </summary>
        private FlexrayNmClusterSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        // <summary>Initializes a new instance of the 'FlexrayNmClusterObjectRef' class.</summary>
        public FlexrayNmClusterObjectRef()
        {
        }

        // <summary>Initializes a new instance of the 'FlexrayNmClusterObjectRef' class.</summary>
        // <param name="parent">the parent element of the new object</param>
        public FlexrayNmClusterObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        // <summary>Gets or sets the value of the attribute 'Dest'.</summary>
        public FlexrayNmClusterSubtypesEnum Dest
        {
            get => _dest;
            set => _dest = value;
        }

        // <summary>Gets or sets the value of the attribute 'BlueprintValue'.</summary>
        public string BlueprintValue
        {
            get => _blueprintValue;
            set => _blueprintValue = value;
        }

        // <summary>
        // Gets or sets the value of the reference identified by 'Target' if 'Dest' is set to
        // FLEXRAY_NM_CLUSTER.
        // </summary>
        public IFlexrayNmCluster Target
        {
            get
            {
                // Any other Dest value hides the stored target and returns null, even if a target
                // is set.
                switch (Dest)
                {
                    case FlexrayNmClusterSubtypesEnum.FLEXRAY_NM_CLUSTER:
                        return TargetAsReferrable as IFlexrayNmCluster;
                    default:
                        return null;
                }
            }

            set
            {
                // Setting a target also forces Dest, so the getter returns it again afterwards.
                TargetAsReferrable = value;
                Dest = FlexrayNmClusterSubtypesEnum.FLEXRAY_NM_CLUSTER;
            }
        }

        // <summary>
        // This operation is called for every model element in the sub tree when a model API
        // visitor is applied to the owning model element.
        // </summary>
        // <param name="visitor">the currently applied visitor</param>
        // <param name="role">not used for the root element of a visited subtree</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference is a leaf: it is visited itself but has no children, and the visitor
            // level is not changed.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        // <summary>Gets the type descriptor of the given instance.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazily built and cached; the build is not synchronized across threads.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayNmClusterObjectRef));
                    _typeDescriptor.XsdName = "FlexrayNmClusterObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayNmClusterObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmClusterObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayNmClusterObjectRefHelper.TypeDescriptor
                        .PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        // <summary>Gets the type descriptor of the instances.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // <summary>
        // Returns the value of a property specified by its name or null if an unknown property
        // name is passed.
        // </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return res;
            }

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

        // <summary>
        // Sets the given value to the property specified by the property name. If the value is
        // null and the type of the property is a reference type, then the property will be set
        // to null. If the value is null and a value type, a sub property of the value
        // type/property is set to null.
        // </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "Dest":
                    // A direct cast, so null or a value of another type throws instead of
                    // returning false.
                    Dest = (FlexrayNmClusterSubtypesEnum) value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }

            return false;
        }

        // <summary>
        // Writes the attributes of the instance into the given XML stream. The method does not
        // close the attributes.
        // </summary>
        // <param name="xmlWriter">the XML writer to write to</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when it was never set, in which case the enum default
            // is written.
            xmlWriter.WriteStartAttribute("DEST");
            // Member names use '_' where the XML token uses '-'.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        // <summary>Reads the attributes from the given XML stream.</summary>
        // <param name="xmlReader">the XML reader to read from</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute; the reader is positioned on the attribute whose local
            // name is checked here.
            if (xmlReader.LocalName == "DEST")
            {
                // If DEST cannot be parsed, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                    out FlexrayNmClusterSubtypesEnum tempValue, this, "Dest"))
                {
                    Dest = tempValue;
                }

                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }

    // <summary>
    // The strongly typed collection with base interface of model elements of the AUTOSAR meta class
    // 'FlexrayNmClusterObjectRef'.
    // </summary>
    public class FlexrayNmClusterObjectRefCollection : AutosarObjectCollection<IFlexrayNmClusterObjectRef>,
        IFlexrayNmClusterObjectRefCollection
    {
        // <summary>Initializes a new instance of the class.</summary>
        public FlexrayNmClusterObjectRefCollection()
        {
        }

        // <summary>Initializes a new instance of the class.</summary>
        public FlexrayNmClusterObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        // <summary>Adds the given autosar object to the end of the list.</summary>
        public void Add(IFlexrayNmClusterObjectRef item)
        {
            ((List<IFlexrayNmClusterObjectRef>) this).Add(item);
            // The collection itself becomes the parent, not the owning element. A null item gets
            // added to the list before this line throws.
            item.ParentElement = this;
        }

        // <summary>Creates a new autosar object and appends it to the end of the list.</summary>
        public IFlexrayNmClusterObjectRef AddNew()
        {
            // Created without a parent; Add sets it right after.
            var newElem = new FlexrayNmClusterObjectRef();
            Add(newElem);
            return newElem;
        }

        // <summary>
        // Inserts the given autosar object at the given index of the list.
        // </summary>
        public void Insert(int index, IFlexrayNmClusterObjectRef item)
        {
            ((List<IFlexrayNmClusterObjectRef>) this).Insert(index, item);
            // The list insert runs first, so a null item is already in the list when this line
            // throws.
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation that forwards to the list's own Sort, which uses the default
        /// comparer for the element type.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
