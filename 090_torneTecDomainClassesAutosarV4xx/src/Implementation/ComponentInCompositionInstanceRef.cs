namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;






    /// <summary>
    ///  The ComponentInCompositionInstanceRef points to a concrete SwComponentPrototype within a CompositionSwComponentType.
    /// </summary>
    public class ComponentInCompositionInstanceRef : AutosarObject, IComponentInCompositionInstanceRef
    {
        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
        private ISwComponentPrototypeObjectRef _targetComponentRef;

        #region Constructors / Destructor

        /// <summary>
        /// Initializes a new instance of a ComponentInCompositionInstanceRef without a parent.
        /// </summary>
        public ComponentInCompositionInstanceRef()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of a ComponentInCompositionInstanceRef with a given parent.
        /// </summary>
        /// <param name="parent">parent of the instance</param>
        public ComponentInCompositionInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region IComponentInCompositionInstanceRef Member

        /// <summary>
        /// Property 'ContextComponentRefs', see <see cref="IComponentInCompositionInstanceRef"/>.
        /// </summary>
        public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
        {
            get
            {
                if (this._contextComponentRefs == null)
                {
                    // Created lazily, so the collection is never null; an empty one writes
                    // nothing.
                    this._contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return this._contextComponentRefs;
            }
        }

        /// <summary>
        /// Property 'TargetComponentRef', see <see cref="IComponentInCompositionInstanceRef"/>.
        /// </summary>
        public ISwComponentPrototypeObjectRef TargetComponentRef
        {
            get
            {
                if (this._targetComponentRef == null)
                {
                    // Created lazily, so the null check in AcceptVisitor and WriteElementsAsXml is
                    // never true after this getter runs; an empty reference is still visited.
                    this._targetComponentRef = new SwComponentPrototypeObjectRef(this);
                }
                return this._targetComponentRef;
            }
        }

        #endregion

        #region Visitor Support

        /// <summary>
        /// Mandatory for visitor pattern.
        /// </summary>
        /// <param name="visitor">the visitor</param>
        /// <param name="role">the name that is assigned to this child in the containing class, as specified in the AUTOSAR meta model. Null if the object is contained in a list.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
            // The child level is raised once for both children and lowered at the end to restore
            // the visitor's depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit aggregated collection
                if (this.ContextComponentRefs.Count > 0)
                {
                    this.ContextComponentRefs.AcceptVisitor(visitor, "ContextComponentRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit aggregated object
                if (this.TargetComponentRef != null)
                {
                    this.TargetComponentRef.AcceptVisitor(visitor, "TargetComponentRef");
                }
            }
            
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The ITypeDescriptor implementation for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ComponentInCompositionInstanceRef));
                    _typeDescriptor.XsdName = "COMPONENT-IN-COMPOSITION-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "ComponentInCompositionInstanceRef";
                    _typeDescriptor.Description = @"The ComponentInCompositionInstanceRef points to a concrete SwComponentPrototype within a CompositionSwComponentType.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor); // interface, so datatype
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor); // interface, so datatype
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); // interface, so datatype
                    _typeDescriptor.PropertyDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetComponentRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides type information about the given type.
        /// </summary>
        /// <returns>Type information as ITypeDescriptor</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property Access

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "ContextComponentRefs")
            {
                found = true;
                return this.ContextComponentRefs;
            }
            if (propertyName == "TargetComponentRef")
            {
                found = true;
                return this.TargetComponentRef;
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

            if (propertyName == "ContextComponentRefs")
            {
                this.ContextComponentRefs.Clear();
                // A value that is not a sequence of references makes the as cast yield null and
                // the enumerator call throw.
                IEnumerator<ISwComponentPrototypeObjectRef> enumerator = (value as IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwComponentPrototypeObjectRef item = enumerator.Current;
                    this.ContextComponentRefs.Add(item);
                }
                return true;
                
            }
            // Assigning the target reference is refused; callers must edit the object returned by
            // the getter instead.
            if (propertyName == "TargetComponentRef")
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'ComponentInCompositionInstanceRef.TargetComponentRef' is readonly.");
            }
            return false;
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Serializes the collected attributes and child elements
        /// to xml.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter with open element node,
        /// all child elements and attributes
        /// should be written to</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Context references are written one after another without a wrapper element, in
            // collection order, and are read back in that order.
            if (this.ContextComponentRefs.Count > 0)
            {
                IEnumerator<ISwComponentPrototypeObjectRef> enumerator = this.ContextComponentRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwComponentPrototypeObjectRef currentItem = enumerator.Current;
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    currentItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // A reference with an empty TargetPath is not written, so an unset target leaves no
            // element.
            if (this.TargetComponentRef != null && !string.IsNullOrEmpty(this.TargetComponentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TargetComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes all child XmlNodes of the current XmlNode.
        /// When this method exits xmlReader should
        /// be at the EndElement state of the current element, e.g.
        /// for the element <SHORT-NAME> it should be at </SHORT-NAME> when this method exits.
        /// </summary>
        /// <param name="xmlReader">XmlReader that is
        /// positioned at the (open) XmlNode
        /// that corresponds to this AutosarObject.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);


            // The context references repeat with no wrapper, so they are read until a different
            // element appears; they must come before TARGET-COMPONENT-REF.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
            {
                this.ContextComponentRefs.AddNew().ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-COMPONENT-REF")
            {
                // Reads into the existing lazily created reference, since the property has no
                // setter.
                this.TargetComponentRef.ReadFromXml(xmlReader);

                xmlReader.Read();
            }
        }









        #endregion Serialization/Deserialization

    } // class ComponentInCompositionInstanceRef
} // namespace
