/*
 * Represents a user-defined service interface deployment in an AUTOSAR model. On top of the
 * identifiable data kept by the base class, it holds an optional variation point, three lazily
 * created collections of event, field and method deployments, and a reference to the deployed
 * service interface. Generic tooling reaches these members by name through GetPropertyValue,
 * SetPropertyValue, the short-name indexer and the shared static TypeDescriptor, while
 * AcceptVisitor walks them with a depth limit. WriteElementsAsXml and ReadElementsFromXml handle
 * these members after the base class's elements, in one fixed order that the reader expects again
 * when loading. DeleteChild removes one child or, given null, clears the members it handles.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Short-name fragments, long name, description, admin data, introduction, annotations and the
    /// deleted flag come from AutosarIdentifiableObject; the property-access and XML overrides
    /// below let the base class handle those first and then add this class's members.
    /// </summary>
    public class UserDefinedServiceInterfaceDeployment : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IServiceInterfaceDeployment, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IUserDefinedServiceInterfaceDeployment, GalroDorPackage_Element
    {
        /// <summary>
        /// Null means no variation point; it is assigned through the VariationPoint property so
        /// that a new value gets this object as its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// This field and the two after it start as null and are created on first access by their
        /// getters, each constructed with this object; inside the class they are only read through
        /// the properties.
        /// </summary>
        private IServiceInterfaceDeployment_EventDeploymentsCollection _eventDeployments;
        private IServiceInterfaceDeployment_FieldDeploymentsCollection _fieldDeployments;
        private IServiceInterfaceDeployment_MethodDeploymentsCollection _methodDeployments;
        /// <summary>
        /// Created lazily by the ServiceInterfaceRef getter, after which the same instance is kept
        /// for the object's lifetime.
        /// </summary>
        private IServiceInterfaceObjectRef _serviceInterfaceRef;

        public UserDefinedServiceInterfaceDeployment()
            : base()
        {
            // empty
        }

        /// <summary>
        /// Only forwards the parent to the base constructor; no member of this class needs setup
        /// here because all of them are created lazily or assigned later.
        /// </summary>
        public UserDefinedServiceInterfaceDeployment(IAutosarObjectBase parent)
            : base(parent)
        {
            // empty
        }

        public UserDefinedServiceInterfaceDeployment(string shortName)
            : base(shortName)
        {
            // empty
        }

        #region IUserDefinedServiceInterfaceDeployment Members

        /// <summary>
        /// The concrete type of this interface is
        /// <see cref="IVariationPoint"/>.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null clears the point and leaves the previous object untouched; a
                // non-null value is re-parented to this object so that it knows its owner in the
                // model tree.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The concrete type of this interface is
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.ServiceInterfaceDeployment_EventDeploymentsCollection"/>.
        /// </summary>
        public IServiceInterfaceDeployment_EventDeploymentsCollection EventDeployments
        {
            get
            {
                // Created on first read, so this getter never returns null, and merely reading
                // Count (as AcceptVisitor and WriteElementsAsXml do) allocates an empty
                // collection.
                if (_eventDeployments == null)
                {
                    _eventDeployments = new ServiceInterfaceDeployment_EventDeploymentsCollection(this);
                }
                return _eventDeployments;
            }
        }

        /// <summary>
        /// The concrete type of this interface is
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.ServiceInterfaceDeployment_FieldDeploymentsCollection"/>.
        /// </summary>
        public IServiceInterfaceDeployment_FieldDeploymentsCollection FieldDeployments
        {
            get
            {
                if (_fieldDeployments == null)
                {
                    _fieldDeployments = new ServiceInterfaceDeployment_FieldDeploymentsCollection(this);
                }
                return _fieldDeployments;
            }
        }

        /// <summary>
        /// The concrete type of this interface is
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.ServiceInterfaceDeployment_MethodDeploymentsCollection"/>.
        /// </summary>
        public IServiceInterfaceDeployment_MethodDeploymentsCollection MethodDeployments
        {
            get
            {
                if (_methodDeployments == null)
                {
                    _methodDeployments = new ServiceInterfaceDeployment_MethodDeploymentsCollection(this);
                }
                return _methodDeployments;
            }
        }

        /// <summary>
        /// A reference to a service interface which is deployed.
        /// The concrete type of this interface is
        /// <see cref="ServiceInterfaceObjectRef"/>.
        /// </summary>
        public IServiceInterfaceObjectRef ServiceInterfaceRef
        {
            get
            {
                if (_serviceInterfaceRef == null)
                {
                    // Created on first read like the collections, so ServiceInterfaceRef is never
                    // null; whether a target is actually set shows in its TargetPath, which
                    // WriteElementsAsXml checks.
                    _serviceInterfaceRef = new ServiceInterfaceObjectRef(this);
                }

                return _serviceInterfaceRef;
            }
        }

        #endregion

        #region IIndexable Members

        /// <summary>
        /// Resolves a short name by asking each container in a fixed order: event, field and method
        /// deployments, then Desc, AdminData, Introduction, Annotations and the variation point.
        /// The first non-null hit wins, so if two containers hold the same short name the earlier
        /// one shadows the later, and null is returned when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject returnValue;

                returnValue = EventDeployments[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                returnValue = FieldDeployments[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                returnValue = MethodDeployments[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }

                // Optional members that are currently null are skipped rather than searched.
                if (Desc != null)
                {
                    returnValue = Desc[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                if (AdminData != null)
                {
                    returnValue = AdminData[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                if (Introduction != null)
                {
                    returnValue = Introduction[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                returnValue = Annotations[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                if (VariationPoint != null)
                {
                    returnValue = VariationPoint[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                // could not find any object
                return null;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces any existing variation point with a new one from the V4xx factory, going
        /// through the property setter so the new point's parent is this object, and returns the
        /// stored value.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Visits this object first, then its children in the order short-name fragments, long
        /// name, description, admin data, introduction, annotations, variation point, event, field
        /// and method deployments, and the service interface reference. CurrentLevel is raised by
        /// one for the children and lowered again at the end, so the visitor sees the same level
        /// before and after the call.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is not changed.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is passed on only while CurrentLevel does not exceed MaxLevel. For
            // example, a call with CurrentLevel 0 and MaxLevel 0 raises the level to 1, so only
            // this object itself is visited; with MaxLevel 1 the children are handed the visitor
            // at level 1.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections and absent optional members are not passed to the visitor at
                // all.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EventDeployments.Count > 0)
                {
                    this.EventDeployments.AcceptVisitor(visitor, "EventDeployments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.FieldDeployments.Count > 0)
                {
                    this.FieldDeployments.AcceptVisitor(visitor, "FieldDeployments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MethodDeployments.Count > 0)
                {
                    this.MethodDeployments.AcceptVisitor(visitor, "MethodDeployments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so this branch runs whenever the
                // level allows, even when no target path has been set.
                if (this.ServiceInterfaceRef != null)
                {
                    this.ServiceInterfaceRef.AcceptVisitor(visitor, "ServiceInterfaceRef");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeDescriptorProvider Members

        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The static type descriptor for elements of type
        /// <see cref="UserDefinedServiceInterfaceDeployment"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily: the descriptor records the XML element name, the base type
                // descriptor, the interfaces this class realizes, and this class's five property
                // descriptors, each taken by name from the helper of the interface that declares
                // it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UserDefinedServiceInterfaceDeployment));

                    _typeDescriptor.XsdName = "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT";
                    _typeDescriptor.QualifiedName = "UserDefinedServiceInterfaceDeployment";
                    _typeDescriptor.Description = "UserDefined configuration settings for a ServiceInterface.";
                    _typeDescriptor.RecommendedPackage = "ServiceInterfaceDeployments";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedServiceInterfaceDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The five names added here are the same five that GetPropertyValue and
                    // SetPropertyValue handle below.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventDeployments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldDeployments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodDeployments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Returns the type descriptor for elements of type <see cref="UserDefinedServiceInterfaceDeployment"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the one shared static descriptor.
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Returns the current value of the specified property.
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <param name="found">Returns, if the property was found or not.</param>
        /// <returns>The value of the property. If the property was not found then
        /// "null" will always be returned.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below; names are compared with case-sensitive ordinal string
            // equality.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "EventDeployments")
            {
                found = true;
                // The live collection held by this object is returned, so changes made through it
                // affect this object directly.
                return this.EventDeployments;
            }
            if (propertyName == "FieldDeployments")
            {
                found = true;
                return this.FieldDeployments;
            }
            if (propertyName == "MethodDeployments")
            {
                found = true;
                return this.MethodDeployments;
            }
            if (propertyName == "ServiceInterfaceRef")
            {
                found = true;
                // Returns the reference object, created if needed, not the element it points to.
                return this.ServiceInterfaceRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets a specified property to be set to a given value.
        /// </summary>
        /// <param name="propertyName">Name of the property to set.</param>
        /// <param name="value">Value, which should be assigned to the property.</param>
        /// <returns>Returns true on success otherwise false.</returns>
        /// <exception cref="System.ArgumentException">If the value cannot be
        /// assigned to the property a ArgumentException will be thrown.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; only if the base reports false are this class's
            // names checked, and false is returned for a name that neither knows.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point instead of throwing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "EventDeployments")
            {
                // The collection is emptied before the new items are added, so the call replaces
                // its contents. If value is null or not an enumerable of the item type, the as
                // cast yields null and the foreach throws NullReferenceException after the
                // collection has already been cleared.
                EventDeployments.Clear();
                foreach (IServiceInterfaceDeployment_EventDeployment item in (value as IEnumerable<IServiceInterfaceDeployment_EventDeployment>))
                {
                    EventDeployments.Add(item);
                }
                return true;
            }
            if (propertyName == "FieldDeployments")
            {
                // Same replace behavior as for EventDeployments, with field deployment items.
                FieldDeployments.Clear();
                foreach (IServiceInterfaceDeployment_FieldDeployment item in (value as IEnumerable<IServiceInterfaceDeployment_FieldDeployment>))
                {
                    FieldDeployments.Add(item);
                }
                return true;
            }
            if (propertyName == "MethodDeployments")
            {
                // Same replace behavior as for EventDeployments, with method deployment items.
                MethodDeployments.Clear();
                foreach (IServiceInterfaceDeployment_MethodDeployment item in (value as IEnumerable<IServiceInterfaceDeployment_MethodDeployment>))
                {
                    MethodDeployments.Add(item);
                }
                return true;
            }
            if (propertyName == "ServiceInterfaceRef")
            {
                // The reference instance is created and kept by the getter, so setting it by name
                // is refused with AutosarArgumentOutOfRangeException rather than by returning
                // false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedServiceInterfaceDeployment.ServiceInterfaceRef' is readonly.");
            }

            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted )
        {
            // Before any member is searched, the object's own subtree is cleared by passing null
            // to its DeleteChild (for this class that clears all handled members), and it is
            // flagged IsDeleted; objects of this class are then skipped by AcceptVisitor.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are found with Contains and removed through the collection's
                // own DeleteChild; single-valued members below are compared by reference and set
                // to null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // Goes through the property setter, which with null only clears the field.
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || EventDeployments.Contains(objectToBeDeleted as IServiceInterfaceDeployment_EventDeployment))
            {
                EventDeployments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || FieldDeployments.Contains(objectToBeDeleted as IServiceInterfaceDeployment_FieldDeployment))
            {
                FieldDeployments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MethodDeployments.Contains(objectToBeDeleted as IServiceInterfaceDeployment_MethodDeployment))
            {
                MethodDeployments.DeleteChild(objectToBeDeleted);
                // This is the last branch, so it returns unconditionally; for a null argument the
                // clearing ends here.
                return;
            }
            // Reached only for a non-null object that none of the members above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this class's members after the base class's elements, in the order variation
        /// point, event, field and method deployments, service interface reference, which is the
        /// order ReadElementsFromXml expects. Empty collections and absent values produce no
        /// element at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                // This method opens and closes the wrapping tag around the child's WriteAsXml
                // call, in the namespace from XmlFormatHelpers.ArNamespaceUrl; every child below
                // is written with the same pattern.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EventDeployments.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENT-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
                {
                    IEnumerator<IServiceInterfaceDeployment_EventDeployment> enumerator1 = EventDeployments.GetEnumerator();
                    // isBreak turns true once the enumerator is exhausted. Each outer pass first
                    // sets it to true, then the inner loops consume runs of consecutive items of
                    // one concrete type each; every successful MoveNext sets it back to false, so
                    // another pass follows.
                    bool isBreak = !enumerator1.MoveNext();
                    while (!isBreak)
                    {
                        isBreak = true;

                        // Items keep their collection order. For [Dds A, Someip B, Dds C] the
                        // first pass writes A and then B, the user-defined loop does not match C,
                        // and isBreak is still false, so a second pass writes C; MoveNext then
                        // fails and the loop ends, which relies on Current matching none of the
                        // types after the end.
                        while (enumerator1.Current is IDdsEventDeployment)
                        {
                            IDdsEventDeployment item1 = ((IDdsEventDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("DDS-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }

                        while (enumerator1.Current is ISomeipEventDeployment)
                        {
                            ISomeipEventDeployment item2 = ((ISomeipEventDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("SOMEIP-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item2.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }

                        while (enumerator1.Current is IUserDefinedEventDeployment)
                        {
                            IUserDefinedEventDeployment item3 = ((IUserDefinedEventDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("USER-DEFINED-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item3.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (FieldDeployments.Count > 0)
            {
                xmlWriter.WriteStartElement("FIELD-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
                {
                    // Same run-based loop as for event deployments, with the three field
                    // deployment types.
                    IEnumerator<IServiceInterfaceDeployment_FieldDeployment> enumerator1 = FieldDeployments.GetEnumerator();
                    bool isBreak = !enumerator1.MoveNext();
                    while (!isBreak)
                    {
                        isBreak = true;

                        while (enumerator1.Current is IDdsFieldDeployment)
                        {
                            IDdsFieldDeployment item1 = ((IDdsFieldDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("DDS-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }

                        while (enumerator1.Current is ISomeipFieldDeployment)
                        {
                            ISomeipFieldDeployment item2 = ((ISomeipFieldDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("SOMEIP-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item2.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }

                        while (enumerator1.Current is IUserDefinedFieldDeployment)
                        {
                            IUserDefinedFieldDeployment item3 = ((IUserDefinedFieldDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("USER-DEFINED-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item3.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (MethodDeployments.Count > 0)
            {
                xmlWriter.WriteStartElement("METHOD-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
                {
                    // Same run-based loop, but with only two method deployment types, SOMEIP and
                    // user-defined.
                    IEnumerator<IServiceInterfaceDeployment_MethodDeployment> enumerator1 = MethodDeployments.GetEnumerator();
                    bool isBreak = !enumerator1.MoveNext();
                    while (!isBreak)
                    {
                        isBreak = true;

                        while (enumerator1.Current is ISomeipMethodDeployment)
                        {
                            ISomeipMethodDeployment item1 = ((ISomeipMethodDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("SOMEIP-METHOD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }

                        while (enumerator1.Current is IUserDefinedMethodDeployment)
                        {
                            IUserDefinedMethodDeployment item2 = ((IUserDefinedMethodDeployment)(enumerator1.Current));
                            xmlWriter.WriteStartElement("USER-DEFINED-METHOD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
                            item2.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            isBreak = !enumerator1.MoveNext();
                        }
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Because the reference always exists once it has been read, the element is written
            // only when it has a non-empty TargetPath; an unset reference produces no element.
            if (this.ServiceInterfaceRef != null && !string.IsNullOrEmpty(ServiceInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ServiceInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Assigns the xml reader. After this call the object can pass its own
        /// xml structure. When this method completes the object has read its
        /// (optional) xml node plus its children completely. Therefore the xml
        /// position is at the start of the next node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first. The member elements must then follow in the
            // order WriteElementsAsXml produces: each block consumes its element only when the
            // reader is positioned on it, so a missing element is skipped and one out of order is
            // left unread for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point replaces any existing one; it reads its own element, and
                // the following Read advances the reader.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "EVENT-DEPLOYMENTS"))
            {
                // An empty EVENT-DEPLOYMENTS element has no end tag, so the inner loop is skipped
                // and the single Read at the end of the block steps past it; for a non-empty
                // element that same Read steps past the closing tag on which the loop broke.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each known child tag appends a new item of the matching type through the
                        // collection's AddNew method, lets it read itself, and then calls Read to
                        // advance, so child order in the file becomes collection order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-DEPLOYMENT")
                        {
                            IDdsEventDeployment value1;
                            value1 = EventDeployments.AddNewDdsEventDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-EVENT-DEPLOYMENT")
                        {
                            ISomeipEventDeployment value1;
                            value1 = EventDeployments.AddNewSomeipEventDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-EVENT-DEPLOYMENT")
                        {
                            IUserDefinedEventDeployment value1;
                            value1 = EventDeployments.AddNewUserDefinedEventDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-DEPLOYMENTS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is handed to HandleUnexpectedXmlNode together with
                            // the container name; the loop only moves on from here if that call
                            // advances the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-DEPLOYMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Same structure as the EVENT-DEPLOYMENTS block, with the three field deployment
            // types.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "FIELD-DEPLOYMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-FIELD-DEPLOYMENT")
                        {
                            IDdsFieldDeployment value1;
                            value1 = FieldDeployments.AddNewDdsFieldDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-FIELD-DEPLOYMENT")
                        {
                            ISomeipFieldDeployment value1;
                            value1 = FieldDeployments.AddNewSomeipFieldDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-FIELD-DEPLOYMENT")
                        {
                            IUserDefinedFieldDeployment value1;
                            value1 = FieldDeployments.AddNewUserDefinedFieldDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FIELD-DEPLOYMENTS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-DEPLOYMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Same structure, but only SOMEIP and user-defined method deployments are accepted;
            // any other child goes to HandleUnexpectedXmlNode.
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "METHOD-DEPLOYMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-METHOD-DEPLOYMENT")
                        {
                            ISomeipMethodDeployment value1;
                            value1 = MethodDeployments.AddNewSomeipMethodDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-METHOD-DEPLOYMENT")
                        {
                            IUserDefinedMethodDeployment value1;
                            value1 = MethodDeployments.AddNewUserDefinedMethodDeployment();
                            value1.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "METHOD-DEPLOYMENTS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-DEPLOYMENTS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SERVICE-INTERFACE-REF"))
            {
                // The getter creates the reference if needed, so reading fills the kept instance
                // instead of assigning a new one.
                this.ServiceInterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();    // read away optional attributes
            }
        }

        #endregion
    }
}
