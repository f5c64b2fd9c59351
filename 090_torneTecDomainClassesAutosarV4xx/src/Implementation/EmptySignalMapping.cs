/*
 * Models the AUTOSAR EMPTY-SIGNAL-MAPPING element, whose only content is a reference to a system
 * signal, and its type descriptor records the life cycle status "removed". The reference object is
 * created lazily with the mapping as its parent and cannot be replaced through SetPropertyValue;
 * only its contents change. It is written to XML as SYSTEM-SIGNAL-REF only when its target path is
 * non-empty, and read back when the reader is positioned on that element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EmptySignalMapping : AutosarObject, IEmptySignalMapping
    {
        #region Fields

        /// <summary>
        /// Created on first access of SystemSignalRef; holds the target path used for XML output.
        /// </summary>
        private ISystemSignalObjectRef _systemSignalRef;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public EmptySignalMapping()
            : base()
        {
        }

        public EmptySignalMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        public ISystemSignalObjectRef SystemSignalRef
        {
            get
            {
                // Because the getter creates the reference when it is missing, it never returns
                // null.
                if (_systemSignalRef == null)
                    _systemSignalRef = new SystemSignalObjectRef(this);
                return _systemSignalRef;
            }
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and shared by all instances; it lists the single
                // SystemSignalRef property descriptor taken from the interface helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EmptySignalMapping));
                    _typeDescriptor.XsdName = "EMPTY-SIGNAL-MAPPING";
                    _typeDescriptor.QualifiedName = "EmptySignalMapping";
                    _typeDescriptor.Description = "If no actual data is configured for a client server communication the element EmptySignalMapping shall be used. An EmptySignalMapping shall only reference a SystemSignal that is referenced by an ISignal with length equal to zero. In this case there shall be an \"update-bit\" configured. The EmptySignal can be mapped to the response group or to request group. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEmptySignalMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEmptySignalMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #region Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Children are visited only while the raised level stays within MaxLevel; the level is
            // lowered again afterwards.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
                if (SystemSignalRef != null) ((IAutosarObjectBase)SystemSignalRef).AcceptVisitor(visitor, "SystemSignalRef");
            visitor.CurrentLevel--;
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are looked up first; only SystemSignalRef is handled here, and any
            // other name sets found to false.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "SystemSignalRef")
            {
                found = true;
                return SystemSignalRef;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            // The reference object cannot be swapped by name; callers change its target through
            // the SystemSignalRef object itself.
            if (propertyName == "SystemSignalRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EmptySignalMapping.SystemSignalRef' is readonly.");
            return false;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A reference with a null or empty TargetPath produces no element, so an unset
            // reference is left out of the output.
            if (SystemSignalRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SystemSignalRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SystemSignalRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Handles at most one SYSTEM-SIGNAL-REF element, and only if the reader is already
        /// positioned on it after the base call.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                ((IXmlFormat)SystemSignalRef).ReadFromXml(xmlReader);
                // Moves the reader past the element just read so the caller continues with the
                // next node.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
