/*
 * Defines a typed reference to a frame port, and a collection of such references. The reference
 * keeps a Dest subtype tag alongside the inherited target. Target returns the inherited referrable
 * as IFramePort only when Dest is FRAME_PORT, and assigning Target sets that tag. Dest and
 * BlueprintValue are available by property name and are serialized as the DEST and BLUEPRINT-VALUE
 * XML attributes, with underscores in enum names mapped to hyphens and back. The collection sets
 * the ParentElement of each item added or inserted through it.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FramePortObjectRef : AutosarObjectRef, IRef, IFramePortObjectRef, IAutosarObjectRef
    {
        /// <summary>
        /// Subtype tag that gates what Target returns; it is written as the DEST attribute on every
        /// write, even if it was never assigned.
        /// </summary>
        private FramePortSubtypesEnum _dest;
        /// <summary>
        /// Optional; while it is null no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #region constructors
        public FramePortObjectRef()
        {
        }

        public FramePortObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        public FramePortSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        /// <summary>
        /// Even with Dest set to FRAME_PORT, the getter returns null when the referrable is not an
        /// IFramePort or there is no target.
        /// </summary>
        public IFramePort Target
        {
            get
            {
                if (Dest == FramePortSubtypesEnum.FRAME_PORT)
                {
                    return TargetAsReferrable as IFramePort;
                }
                return null;
            }
            set
            {
                // A non-null value that is not an IAutosarReferrableObject makes this cast throw.
                // Assigning null clears the target but still sets Dest to FRAME_PORT.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                Dest = FramePortSubtypesEnum.FRAME_PORT;
            }
        }

        /// <summary>
        /// References are leaves for the visitor: the target is not traversed, and a deleted
        /// reference is not visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<FramePortObjectRef>(this, role);
        }

        /// <summary>
        /// Built once on first access; registers Dest and BlueprintValue as this type's own
        /// properties on top of the AutosarObjectRef base descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FramePortObjectRef));
                    _typeDescriptor.XsdName = "FramePortObjectRef";
                    _typeDescriptor.QualifiedName = "FramePortObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFramePortObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFramePortObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base names resolve first; found stays true for BlueprintValue even when its value is
        /// null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "Dest")
            {
                found = true;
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
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // Expects a boxed FramePortSubtypesEnum. Setting Dest this way does not touch the
                // target.
                Dest = (FramePortSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A non-string value becomes null, which drops the attribute from the next write.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens: FRAME_PORT is written as
            // FRAME-PORT, and ReadAttributesFromXml reverses the mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Expects the reader on a single attribute and handles DEST or BLUEPRINT-VALUE; other
        /// attribute names are left to the base.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                FramePortSubtypesEnum dest;
                // A DEST value that does not parse leaves Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum<FramePortSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
    /// <summary>
    /// Items that enter through Add, AddNew or Insert get this collection as their ParentElement.
    /// </summary>
    public class FramePortObjectRefCollection : AutosarObjectCollection<IFramePortObjectRef>, IFramePortObjectRefCollection
    {
        #region constructors
        public FramePortObjectRefCollection()
        {
        }

        public FramePortObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion
        public new void Add(IFramePortObjectRef item)
        {
            base.Add(item);
            // The parent is assigned after the base has stored the item, which makes the
            // collection its owner.
            item.ParentElement = this;
        }
        public new IFramePortObjectRef AddNew()
        {
            // Creates a reference with default Dest and no target, then registers it through Add
            // so its parent is set.
            var item = new FramePortObjectRef();
            this.Add(item);

            return item;
        }
        public new void Insert(int index, IFramePortObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Explicit interface implementation that forwards to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        { 
        	Sort(); 
        }
    }
}
