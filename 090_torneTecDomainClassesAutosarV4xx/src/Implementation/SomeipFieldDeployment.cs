/*
 * Represents the SOME/IP deployment settings of a field as a node in an object tree. Besides what
 * it inherits, it holds an optional variation point, two method deployments in the Get and Set
 * slots, an event deployment in Notifier, and a field reference object that is created on demand.
 * Property setters attach each child by making this object its parent, and the Create methods get
 * fresh children from the shared factory. Visiting, the type descriptor, XML writing and XML
 * reading all handle the inherited members first, then this type's members in one fixed order:
 * FieldRef, VariationPoint, Get, Notifier, Set.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SomeipFieldDeployment : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IServiceFieldDeployment, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.ISomeipFieldDeployment, torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceDeployment_FieldDeployment
    {
        /// <summary>
        /// Starts null and is filled by the FieldRef getter on first access, so callers never see a
        /// null reference object.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IFieldObjectRef _fieldRef;

        private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

        /// <summary>
        /// Each of the three child slots is optional. It is replaced through its property setter,
        /// which also sets the child's parent to this object.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment _get;

        private torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeployment _notifier;

        private torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment _set;

        /// <summary>
        /// Static, so every instance shares one descriptor. It stays null until the TypeDescriptor
        /// getter first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// All three constructors only forward to the base class; the child slots start empty and
        /// FieldRef is built later on demand.
        /// </summary>
        public SomeipFieldDeployment() : 
                base()
        {
        }

        public SomeipFieldDeployment(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public SomeipFieldDeployment(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// Read-only. The getter builds the reference with this object as its owner the first time
        /// it is read, so every later read returns that same instance. SetPropertyValue therefore
        /// rejects "FieldRef".
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IFieldObjectRef FieldRef
        {
            get
            {
                if ((_fieldRef == null))
                {
                    _fieldRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.FieldObjectRef(this);
                }
                return _fieldRef;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the parent link is set. A null value simply empties
                // the slot, and the object that was in the slot before keeps whatever
                // ParentElement it had.
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment Get
        {
            get
            {
                return _get;
            }
            set
            {
                // Same pattern as VariationPoint: store the value, then make this object its
                // parent when it is not null.
                _get = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeployment Notifier
        {
            get
            {
                return _notifier;
            }
            set
            {
                _notifier = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment Set
        {
            get
            {
                return _set;
            }
            set
            {
                _set = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a short name by checking this object's own named children first (Get, then
        /// Notifier, then Set) and then handing the search to the inherited and variation point
        /// parts in turn. The first match wins. If Get and Set both carry the name "x", Get is
        /// returned. FieldRef and LongName are not searched here.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (((Get != null) 
                            && (Get.ShortName == shortName)))
                {
                    return Get;
                }
                if (((Notifier != null) 
                            && (Notifier.ShortName == shortName)))
                {
                    return Notifier;
                }
                if (((Set != null) 
                            && (Set.ShortName == shortName)))
                {
                    return Set;
                }
                // The parts below are containers, not named children, so each one is asked to look
                // up the name among its own contents. A null answer moves the search on to the
                // next part.
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;
                if ((Desc != null))
                {
                    obj = Desc[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                if ((AdminData != null))
                {
                    obj = AdminData[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                if ((Introduction != null))
                {
                    obj = Introduction[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                // Unlike the parts above, Annotations is used without a null check, so this lookup
                // expects the collection to exist.
                obj = Annotations[shortName];
                if ((obj != null))
                {
                    return obj;
                }
                if ((VariationPoint != null))
                {
                    obj = VariationPoint[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                // Null means no child or nested part answered to the name.
                return null;
            }
        }

        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            // The setter links the new variation point to this object, and only then is it read
            // back and returned. An existing variation point is replaced in the slot and is not
            // marked deleted here.
            VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// The short name is passed to the factory unchanged, and it may be null. The result goes
        /// through the Get setter, so it is parented before it is returned.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment CreateGet(string shortName = null)
        {
            Get = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSomeipMethodDeployment(shortName);
            return Get;
        }

        /// <summary>
        /// Same flow as CreateGet, but the factory builds an event deployment for the Notifier
        /// slot.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeployment CreateNotifier(string shortName = null)
        {
            Notifier = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSomeipEventDeployment(shortName);
            return Notifier;
        }

        /// <summary>
        /// Same flow as CreateGet, filling the Set slot with a new method deployment.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment CreateSet(string shortName = null)
        {
            Set = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSomeipMethodDeployment(shortName);
            return Set;
        }

        /// <summary>
        /// Walks this object and then its children, depth-first, in a fixed order. The role string
        /// passed to each child names the slot it came from.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, and so is its whole subtree.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Raising the level before the children and lowering it at the end limits the depth.
            // With MaxLevel 0 and CurrentLevel 0, the level becomes 1, every child check fails,
            // and only this object is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (ShortNameFragments.Count > 0)))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (LongName != null)))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Desc != null)))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (AdminData != null)))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Introduction != null)))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Annotations.Count > 0)))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // The FieldRef getter always returns an object, so this branch depends only on the
            // depth limit.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (FieldRef != null)))
            {
                FieldRef.AcceptVisitor(visitor, "FieldRef");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (VariationPoint != null)))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Get != null)))
            {
                Get.AcceptVisitor(visitor, "Get");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Notifier != null)))
            {
                Notifier.AcceptVisitor(visitor, "Notifier");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (Set != null)))
            {
                Set.AcceptVisitor(visitor, "Set");
            }
            // Restores the level the caller passed in, so the next sibling is checked against the
            // same depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Hides the base class's static descriptor with one for this type. It is built on first
        /// access and cached in the static field.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipFieldDeployment));
                    _typeDescriptor.XsdName = "SOMEIP-FIELD-DEPLOYMENT";
                    _typeDescriptor.QualifiedName = "SomeipFieldDeployment";
                    _typeDescriptor.Description = "SOME/IP configuration settings for a Field.";
                    // Linking the base descriptor lets inherited members be described through the
                    // chain, so this descriptor adds only what this type itself introduces.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipFieldDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken by name from the helper descriptors of
                    // the interfaces that declare them. They are added in the same order the XML
                    // methods use: FieldRef, VariationPoint, Get, Notifier, Set.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipFieldDeploymentHelper.TypeDescriptor.PropertyDescriptors["Get"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipFieldDeploymentHelper.TypeDescriptor.PropertyDescriptors["Notifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipFieldDeploymentHelper.TypeDescriptor.PropertyDescriptors["Set"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// The instance-level access point; it returns the shared static descriptor of this type.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Asks the base class first, so an inherited property of the same name takes precedence.
        /// Only then are this type's five property names compared exactly, with case counting.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "FieldRef"))
            {
                found = true;
                return FieldRef;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return VariationPoint;
            }
            if ((propertyName == "Get"))
            {
                found = true;
                return Get;
            }
            if ((propertyName == "Notifier"))
            {
                found = true;
                return Notifier;
            }
            if ((propertyName == "Set"))
            {
                found = true;
                return Set;
            }
            // An unknown name reports found as false and returns null, so callers can tell a
            // missing property from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once some level of the hierarchy has handled the name, and false for a name
        /// no level knows.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "FieldRef"))
            {
                // FieldRef has no setter, so a write to it by name is refused with an exception
                // instead of returning false.
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'SomeipFieldDeployment.FieldRef\' is readonly.");
            }
            if ((propertyName == "VariationPoint"))
            {
                // The as cast turns a value of the wrong type into null. Such a value empties the
                // slot instead of raising an error.
                VariationPoint = (value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);
                return true;
            }
            if ((propertyName == "Get"))
            {
                Get = (value as torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment);
                return true;
            }
            if ((propertyName == "Notifier"))
            {
                Notifier = (value as torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeployment);
                return true;
            }
            if ((propertyName == "Set"))
            {
                Set = (value as torneTec.DomainClasses.Autosar.V4xx.ISomeipMethodDeployment);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes one child, or every optional child when null is passed. With null, the child
        /// itself is not marked, and every branch runs, so each slot and collection is
        /// cleared, ShortNameFragments included. A non-null child first deletes its own
        /// children and is marked deleted. Then the first slot holding it is cleared. A child found
        /// in no slot raises ArgumentOutOfRangeException, after it has already been marked deleted.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // The child is emptied recursively before it is flagged, so its whole subtree is
                // deleted before this object looks for it in any slot.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (((objectToBeDeleted == null) 
                        || ShortNameFragments.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // After a specific child has been removed, the method returns at once, so the
                // later slots are never compared. With a null argument it goes on so that every
                // slot is cleared.
                if ((objectToBeDeleted != null)) return;
            }
            {
                if (((objectToBeDeleted == null) 
                            || (LongName == objectToBeDeleted)))
                {
                    LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if (((objectToBeDeleted == null) 
                                || (Desc == objectToBeDeleted)))
                    {
                        Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if (((objectToBeDeleted == null) 
                                    || (AdminData == objectToBeDeleted)))
                        {
                            AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if (((objectToBeDeleted == null) 
                                        || (Introduction == objectToBeDeleted)))
                            {
                                Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                // When the argument is not an annotation, the as cast passes null
                                // to Contains, so the test falls through to the next slot.
                                if (((objectToBeDeleted == null) 
                                            || Annotations.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))))
                                {
                                    Annotations.DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    if (((objectToBeDeleted == null) 
                                                || (VariationPoint == objectToBeDeleted)))
                                    {
                                        VariationPoint = null;
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    {
                                        if (((objectToBeDeleted == null) 
                                                    || (Get == objectToBeDeleted)))
                                        {
                                            Get = null;
                                            if ((objectToBeDeleted != null)) return;
                                        }
                                        {
                                            if (((objectToBeDeleted == null) 
                                                        || (Notifier == objectToBeDeleted)))
                                            {
                                                Notifier = null;
                                                if ((objectToBeDeleted != null)) return;
                                            }
                                            {
                                                // The last slot in the chain. Deleting the Notifier,
                                                // for example, passes every earlier test without a
                                                // match, clears Notifier and returns at the check
                                                // above, so it never reaches this point.
                                                if (((objectToBeDeleted == null) 
                                                            || (Set == objectToBeDeleted)))
                                                {
                                                    // A null argument ends here after clearing Set, and
                                                    // no exception is thrown.
                                                    Set = null;
                                                }
                                                else
                                                {
                                                    throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base class writes the inherited elements first. This type's elements then follow in
        /// the order ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Because the getter always creates FieldRef, whether FIELD-REF is written depends on
            // the target path. A reference with an empty path is left out completely.
            if (((FieldRef != null) 
                        && (string.IsNullOrEmpty(FieldRef.TargetPath) == false)))
            {
                // The wrapper element is opened here in the namespace from XmlFormatHelpers. The
                // child writes only its own content inside it, and the element is closed right
                // after.
                xmlWriter.WriteStartElement("FIELD-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                FieldRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty slots are left out, so an object that has only FieldRef set writes nothing
            // after FIELD-REF.
            if ((VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((Get != null))
            {
                xmlWriter.WriteStartElement("GET", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                Get.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((Notifier != null))
            {
                xmlWriter.WriteStartElement("NOTIFIER", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                Notifier.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((Set != null))
            {
                xmlWriter.WriteStartElement("SET", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                Set.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be left on the first element after the inherited content once the
        /// base class returns. Each optional element is then tested in turn, in the same order that
        /// writing uses.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each test looks only at the current node. If elements come in a different order, for
            // example SET before GET, the earlier checks are passed over, and the elements that
            // were not matched stay in the reader for the caller.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FIELD-REF")))
            {
                // FieldRef is filled in place through its getter, which creates it on demand. It
                // is not replaced by a new object.
                FieldRef.ReadFromXml(xmlReader);
                // The extra Read moves past the element just consumed, so the next test sees the
                // following node.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // A new variation point from the factory replaces any existing one before its
                // content is read into it.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "GET")))
            {
                // CreateGet passes no short name, so the new deployment gets its name from
                // whatever its own ReadFromXml reads.
                Get = CreateGet();
                Get.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NOTIFIER")))
            {
                // Reading this element builds a new event deployment from the factory and puts it
                // in the Notifier slot.
                Notifier = CreateNotifier();
                Notifier.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SET")))
            {
                // The last optional element in the sequence. The reader is left on the node after
                // SET for the caller.
                Set = CreateSet();
                Set.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
