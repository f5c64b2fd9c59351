/*
 * Models one role-based link between McDataInstances. It holds two reference lists (execution
 * contexts and McDataInstances), an optional role identifier and an optional variation point, and
 * each becomes a child of this object when set or created. Generic tooling reaches these four
 * members by name through GetPropertyValue and SetPropertyValue, after the base class gets first
 * claim, and one shared static type descriptor describes them. AcceptVisitor walks them with a
 * depth limit, and DeleteChild detaches them. WriteElementsAsXml and ReadElementsFromXml map them
 * to XML in one fixed order, which both methods must keep in step.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class allows to define links that specify logical relationships between single McDataInstances. The details on the existence and semantics of such links are not standardized. Possible Use Case: Rapid Prototyping solutions in which additional communication buffers and switches are implemented in the RTE that allow to switch between the usage of the original and the bypass buffers. The different buffers and the switch can be represented by McDataInstances (in order to be accessed by MC tools) which have relationships to each other.
    /// </summary>
    public class RoleBasedMcDataAssignment : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IRoleBasedMcDataAssignment, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// Stays null until the ExecutionContextRefs getter first runs, which creates the
        /// collection with this object as its parent.
        /// </summary>
        private IRptExecutionContextObjectRefCollection _executionContextRefs;

        /// <summary>
        /// Created lazily by the McDataInstanceRefs getter, like the execution-context references.
        /// </summary>
        private IMcDataInstanceObjectRefCollection _mcDataInstanceRefs;

        private IIdentifier _role;

        private IVariationPoint _variationPoint;

        public RoleBasedMcDataAssignment() : base() { }

        public RoleBasedMcDataAssignment(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Never returns null, because the first read creates an empty collection. Even the Count
        /// checks in AcceptVisitor and WriteElementsAsXml therefore create it.
        /// </summary>
        public IRptExecutionContextObjectRefCollection ExecutionContextRefs
        {
            get
            {
                if (_executionContextRefs == null)
                {
                    _executionContextRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.RptExecutionContextObjectRefCollection(this);
                }

                return _executionContextRefs;
            }
        }

        public IMcDataInstanceObjectRefCollection McDataInstanceRefs
        {
            get
            {
                if (_mcDataInstanceRefs == null)
                {
                    _mcDataInstanceRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.McDataInstanceObjectRefCollection(this);
                }

                return _mcDataInstanceRefs;
            }
        }

        /// <summary>
        /// Setting a non-null identifier makes this object its ParentElement. Setting null only
        /// clears the field and leaves the old identifier's ParentElement untouched.
        /// </summary>
        public IIdentifier Role
        {
            get
            {
                return _role;
            }
            set
            {
                _role = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Works like Role: a non-null variation point gets this object as its ParentElement.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Short-name lookup descends only into the variation point. The role and both reference
        /// collections are not searched, and without a variation point the result is null.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }

                return null;
            }
        }

        /// <summary>
        /// Replaces any existing role with a new identifier from the factory. The Role setter makes
        /// this object its parent.
        /// </summary>
        public IIdentifier CreateRole()
        {
            this.Role = V4xxMain.Factory.CreateIdentifier();
            return this.Role;
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory, parented through
        /// the VariationPoint setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped entirely, together with all of its children.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            // Children are visited one level deeper, and each is entered only while CurrentLevel,
            // after this increment, is still within MaxLevel. For example, with CurrentLevel 2 and
            // MaxLevel 2 on entry, the object itself is visited, the level becomes 3, and no child
            // is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ExecutionContextRefs.Count != 0)
            {
                this.ExecutionContextRefs.AcceptVisitor(visitor, "ExecutionContextRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.McDataInstanceRefs.Count != 0)
            {
                this.McDataInstanceRefs.AcceptVisitor(visitor, "McDataInstanceRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Role != null)
            {
                this.Role.AcceptVisitor(visitor, "Role");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level so that siblings visited after this object see the same depth it
            // was given.
            visitor.CurrentLevel--;
        }

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first access and then cached in the static field for all instances. Its
        /// property descriptors are looked up by name in the interface helpers' descriptors, so
        /// these four names must match the entries there.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RoleBasedMcDataAssignment))
                    {
                        XsdName = "ROLE-BASED-MC-DATA-ASSIGNMENT",
                        QualifiedName = "RoleBasedMcDataAssignment",
                        Description = "This meta-class allows to define links that specify logical relationships between single McDataInstances. The details on the existence and semantics of such links are not standardized. Possible Use Case: Rapid Prototyping solutions in which additional communication buffers and switches are implemented in the RTE that allow to switch between the usage of the original and the bypass buffers. The different buffers and the switch can be represented by McDataInstances (in order to be accessed by MC tools) which have relationships to each other.",
                        BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRoleBasedMcDataAssignmentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IRoleBasedMcDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["ExecutionContextRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IRoleBasedMcDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["McDataInstanceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IRoleBasedMcDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["Role"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base-class properties are resolved first and take precedence over any same-named entry
        /// here. An unknown name sets found to false and returns null, so callers can tell a
        /// missing property from one whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "ExecutionContextRefs")
            {
                found = true;
                return this.ExecutionContextRefs;
            }

            if (propertyName == "McDataInstanceRefs")
            {
                found = true;
                return this.McDataInstanceRefs;
            }

            if (propertyName == "Role")
            {
                found = true;
                return this.Role;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once a property is handled, either by the base class or here, and false for
        /// an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Collection properties are replaced, not merged. The existing references are cleared,
            // then each item of value, which must be an enumerable of the element type, is added
            // in order.
            if (propertyName == "ExecutionContextRefs")
            {
                this.ExecutionContextRefs.Clear();
                foreach (var item in value as System.Collections.Generic.IEnumerable<IRptExecutionContextObjectRef>)
                {
                    this.ExecutionContextRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "McDataInstanceRefs")
            {
                this.McDataInstanceRefs.Clear();
                foreach (var item in value as System.Collections.Generic.IEnumerable<IMcDataInstanceObjectRef>)
                {
                    this.McDataInstanceRefs.Add(item);
                }
                return true;
            }

            if (propertyName == "Role")
            {
                // A value that is not an IIdentifier becomes null through the as cast, which
                // clears the role.
                this.Role = value as IIdentifier;
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // As with Role, a value of another type clears the variation point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        /// <summary>
        /// A non-null object is first emptied by calling its own DeleteChild with null and is
        /// marked deleted, then detached from the slot that holds it. The checks run in member
        /// order and stop at the first match.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ExecutionContextRefs.Contains(objectToBeDeleted as IRptExecutionContextObjectRef))
            {
                // Hands removal to the collection's own DeleteChild with the same argument,
                // whether that is one reference or null.
                this.ExecutionContextRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.McDataInstanceRefs.Contains(objectToBeDeleted as IMcDataInstanceObjectRef))
            {
                this.McDataInstanceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Role == objectToBeDeleted)
            {
                // Going through the setter with null clears the field only; the removed identifier
                // keeps its ParentElement value.
                this.Role = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached for any object that is neither Role nor VariationPoint nor a member of the
            // reference collections.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first, then the four members in the fixed order
        /// ReadElementsFromXml expects. Empty collections and null members produce no element at
        /// all, so in XML an empty list looks the same as an absent one.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.ExecutionContextRefs.Count != 0)
            {
                // Each reference is written as a singular EXECUTION-CONTEXT-REF element inside the
                // plural wrapper, and the reference writes its own content into it.
                xmlWriter.WriteStartElement("EXECUTION-CONTEXT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var @object in this.ExecutionContextRefs)
                {
                    xmlWriter.WriteStartElement("EXECUTION-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    @object.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.McDataInstanceRefs.Count != 0)
            {
                // Same wrapper-and-item layout as the execution-context references, using
                // MC-DATA-INSTANCE-REFS and MC-DATA-INSTANCE-REF.
                xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var @object in this.McDataInstanceRefs)
                {
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    @object.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.Role != null)
            {
                // The identifier writes its content inside a ROLE element; the variation point
                // below follows the same pattern.
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
                this.Role.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads sequentially from the reader's current node, after the base elements, and expects
        /// the sections in the order the writer uses. Each section is optional, but one that
        /// appears out of order is not consumed here. Only LocalName is compared, so the element
        /// namespace is not checked.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-CONTEXT-REFS")
            {
                // A self-closing EXECUTION-CONTEXT-REFS element has no children and no end tag, so
                // the loop is skipped and only the Read after it is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-CONTEXT-REF")
                        {
                            // AddNew creates the reference inside the collection before it reads
                            // its own element. The following Read moves past that element to the
                            // next sibling.
                            this.ExecutionContextRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "EXECUTION-CONTEXT-REFS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node between the wrapper tags, such as an unknown element,
                            // is passed to the handler together with this object and the wrapper
                            // name.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXECUTION-CONTEXT-REFS");
                        }
                    }
                }

                // Moves past the closing wrapper tag or the empty element, so the next section
                // check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
                        {
                            // Same item-reading pattern as the execution-context references, for
                            // MC-DATA-INSTANCE-REF elements.
                            this.McDataInstanceRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "MC-DATA-INSTANCE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-DATA-INSTANCE-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ROLE")
            {
                // CreateRole stores and parents a new identifier, which then fills itself from the
                // ROLE element. The Read after it moves on to the next sibling.
                this.Role = this.CreateRole();
                this.Role.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The variation point is created, attached and filled the same way as the role,
                // and it must come after ROLE.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
