/*
 * Models an element that pairs two Trigger references, FirstTriggerRef and SecondTriggerRef, and
 * plugs it into the framework's generic machinery. Both reference objects are created on first
 * access with this element as parent, and they cannot be replaced. AcceptVisitor walks into them,
 * limited by the visitor's depth. A lazily built static type descriptor supplies the metadata.
 * Name-based property access defers to the base class first. XML writing and reading handle the
 * two references in a fixed order after the base class's own elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="ITriggerMapping"/>.
    /// </summary>
    public class TriggerMapping : AutosarObject, ITriggerMapping
    {
        #region Members

        /// <summary>
        /// Member field for property <see cref="FirstTriggerRef"/>.
        /// </summary>
        private ITriggerObjectRef _firstTriggerRef;
        /// <summary>
        /// Member field for property <see cref="SecondTriggerRef"/>.
        /// </summary>
        private ITriggerObjectRef _secondTriggerRef;
        #endregion

        /// <summary>
        /// Creates an instance of <see cref="TriggerMapping"/>
        /// </summary>
        public TriggerMapping()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="TriggerMapping"/>
        /// </summary>
        public TriggerMapping(IAutosarObjectBase  parent)
            : base(parent)
        {
        }



        #region Properties

        /// <inheritdoc />
        public ITriggerObjectRef FirstTriggerRef
        {
            get
            {
                // The getter never returns null: the first read creates an empty reference owned
                // by this mapping, and later reads return that same instance.
                if (_firstTriggerRef == null)
                {
                    _firstTriggerRef = new TriggerObjectRef(this);
                }
                return _firstTriggerRef;
            }
        }

        /// <inheritdoc />
        public ITriggerObjectRef SecondTriggerRef
        {
            get
            {
                if (_secondTriggerRef == null)
                {
                    _secondTriggerRef = new TriggerObjectRef(this);
                }
                return _secondTriggerRef;
            }
        }

        #endregion

        /// <inheritdoc />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is neither reported to the visitor nor descended into.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children are checked against MaxLevel. With MaxLevel
            // 0 and CurrentLevel 0, the level becomes 1, which is greater than 0, so only this
            // mapping itself is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading FirstTriggerRef here creates the reference object if it did not exist
                // yet, so visiting always descends into both references while within depth.
                if (FirstTriggerRef != null)
                {
                    ((IAutosarObjectBase)FirstTriggerRef).AcceptVisitor(visitor, "FirstTriggerRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SecondTriggerRef != null)
                {
                    ((IAutosarObjectBase)SecondTriggerRef).AcceptVisitor(visitor, "SecondTriggerRef");
                }
            }


            // Restores the level raised above, so siblings visited after this mapping are compared
            // against MaxLevel at the same depth.
            visitor.CurrentLevel--;
        }

        #region Metadata handling

        /// <summary>
        /// Metadata for this AUTOSAR type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the type descriptor for <see cref="TriggerMapping"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on first access, and cached in the static field
                // for every later call.
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TriggerMapping));
                    _typeDescriptor.XsdName = @"TRIGGER-MAPPING";
                    _typeDescriptor.QualifiedName = @"TriggerMapping";
                    _typeDescriptor.Description = @"Defines the mapping of two particular unequally named Triggers in the given context.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property descriptors are the ones already defined on the interface
                    // helper's descriptor, looked up by property name.
                    _typeDescriptor.PropertyDescriptors.Add(ITriggerMappingHelper.TypeDescriptor.PropertyDescriptors["FirstTriggerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITriggerMappingHelper.TypeDescriptor.PropertyDescriptors["SecondTriggerRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <inheritdoc />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            { object val = base.GetPropertyValue(propertyName, ref found); if (found) {return val;} }
            // The base class is asked first, so a name it knows is answered there, and these
            // branches only see names it did not claim.
            if (propertyName == "FirstTriggerRef")
            {
                found = true;
                return FirstTriggerRef;
            }
            if (propertyName == "SecondTriggerRef")
            {
                found = true;
                return SecondTriggerRef;
            }
            // For an unknown name, found is reset to false and null is returned, so callers must
            // check found rather than the return value.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // The references have no setter, so assigning either by name throws instead of
            // returning false. Only names that no branch recognises return false.
            if (propertyName == "FirstTriggerRef")
            {
                 throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerMapping.FirstTriggerRef' is readonly.");
            }
            if (propertyName == "SecondTriggerRef")
            {
                 throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerMapping.SecondTriggerRef' is readonly.");
            }
            return false;
        }

        #endregion

        #region XML format handling

        /// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

           // A reference is written only if its TargetPath is non-empty. An untouched reference,
           // created lazily with no target, produces no element.
           if (FirstTriggerRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)FirstTriggerRef).TargetPath))
            {
                xmlWriter.WriteStartElement("FIRST-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                FirstTriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SecondTriggerRef != null && !String.IsNullOrEmpty(((IAutosarObjectRef)SecondTriggerRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SECOND-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                SecondTriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

       }

        /// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each check looks only at the reader's current node, so the references must come in
            // schema order. If SECOND-TRIGGER-REF came before FIRST-TRIGGER-REF, the first check
            // would fail and FIRST-TRIGGER-REF would not be read by this call.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIRST-TRIGGER-REF"))
            {
                FirstTriggerRef.ReadFromXml(xmlReader);
                // Moves the reader past the finished reference element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECOND-TRIGGER-REF"))
            {
                SecondTriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
        #endregion
    }
}
