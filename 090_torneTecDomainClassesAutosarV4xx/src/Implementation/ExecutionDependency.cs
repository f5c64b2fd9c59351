/*
 * Holds the optional ProcessStateIref child of an ExecutionDependency element and exposes it
 * through a typed property, by-name get and set, visitor traversal, deletion and XML reading and
 * writing. Every assignment of the child goes through the property setter, which makes this
 * element the child's parent. By-name access and XML handling first defer to the AutosarObject
 * base and only then deal with the single child. The type descriptor is built on first access and
 * kept in a static field.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element defines a ProcessState in which a dependent process needs to
    /// be before the process that aggregates the ExecutionDependency element can
    /// be started.
    /// [M2]
    /// </summary>
    public class ExecutionDependency : AutosarObject, IExecutionDependency
    {
        /// <summary>
        /// Written only by the ProcessStateIref setter, so the parent link is set wherever the
        /// child is assigned.
        /// </summary>
        private IModeInProcessInstanceRef _processStateIref;

        public ExecutionDependency()
            : base()
        {
        }

        public ExecutionDependency(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region [AR] Properties of the ExecutionDependency element

        public IModeInProcessInstanceRef ProcessStateIref
        {
            get
            {
                return _processStateIref;
            }
            set
            {
                _processStateIref = value;
                if (value != null)
                {
                    // A non-null value is adopted by setting its ParentElement to this element,
                    // even if it was created elsewhere; null just clears the reference.
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region [AR] Factory functions to simplify object creation for the ExecutionDependency element
        public IModeInProcessInstanceRef CreateProcessStateIref()
        {
            // Replaces any existing child with a new one from the factory, which the setter then
            // re-parents.
            this.ProcessStateIref = V4xxMain.Factory.CreateModeInProcessInstanceRef();
            return this.ProcessStateIref;
        }
        #endregion
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is not visited, and neither is its child.
            if (IsDeleted)
            {
                // Ignore this visitor if the object is deleted
                return;
            }
            visitor.Visit(this, role);
            // The level is raised after this element is visited, so the child sits one level
            // deeper; if CurrentLevel starts equal to MaxLevel, the raise pushes it past the limit
            // and only this element is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ProcessStateIref != null))
            {
                this.ProcessStateIref.AcceptVisitor(visitor, "ProcessStateIref");
            }
            // Restores the caller's level so that elements visited after this one are seen at the
            // right depth.
            visitor.CurrentLevel--;
        }
        // Type descriptor to describe the type itself
        private static ITypeDescriptor _typeDescriptor;
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ExecutionDependency));
                    _typeDescriptor.XsdName = "EXECUTION-DEPENDENCY";
                    _typeDescriptor.QualifiedName = "ExecutionDependency";
                    _typeDescriptor.Description = "This element defines a ProcessState in which a dependent process needs to be before the process that aggregates the ExecutionDependency element can be started.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutionDependencyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The property entry is taken from the interface helper's descriptor rather
                    // than built here.
                    _typeDescriptor.PropertyDescriptors.Add(IExecutionDependencyHelper.TypeDescriptor.PropertyDescriptors["ProcessStateIref"]);
                }
                return _typeDescriptor;
            }
        }
        // Returns the type descriptor object to the given instance
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        // Returns the property value that is assigned to a given property name
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Names known to the base take precedence; only unknown names reach the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "ProcessStateIref":
                    found = true;
                    return this.ProcessStateIref;
                default:
                    found = false;
                    return null;
            }
        }
        // Assigns a value to the property that is specified by its name
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "ProcessStateIref":
                    // Because of the as cast, a value of another type sets the property to null
                    // yet still reports success.
                    this.ProcessStateIref = value as IModeInProcessInstanceRef;
                    return true;
                default:
                    return false;
            }
        }
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null clears the object's own children first; it is then marked deleted,
                // even if it is not this element's child and the exception below follows.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null deletes whatever child is present; otherwise the object must be the current
            // ProcessStateIref.
            if ((objectToBeDeleted == null) || (this.ProcessStateIref == objectToBeDeleted))
            {
                this.ProcessStateIref = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.ProcessStateIref != null)
            {
                // The child's content is wrapped in a PROCESS-STATE-IREF element in the AUTOSAR
                // namespace; nothing is written when the child is null.
                xmlWriter.WriteStartElement("PROCESS-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.ProcessStateIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // After the base has read its elements, the child is read only if the reader now
            // stands on a PROCESS-STATE-IREF element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-STATE-IREF"))
            {
                // CreateProcessStateIref already assigns the new child, so this assignment repeats
                // it.
                this.ProcessStateIref = CreateProcessStateIref();
                this.ProcessStateIref.ReadFromXml(xmlReader);
                // Moves the reader one node on after the child has read itself.
                xmlReader.Read();
            }
        }
    }
}
