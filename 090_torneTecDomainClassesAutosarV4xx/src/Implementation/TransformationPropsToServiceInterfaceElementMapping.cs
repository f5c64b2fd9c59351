/*
 * Models one mapping element that ties references to service-interface elements (events, fields,
 * method calls, methods, method returns, TLV data-id definition sets and triggers) to a single
 * transformation-props reference, plus an optional variation point. Each reference collection and
 * the single reference are created on first access with this object as owner, so their getters
 * never return null. The visitor walk, the by-name property access, deletion, and XML writing and
 * reading all go through the same members in the same fixed order. XML reading checks for each
 * element once, in the order that WriteElementsAsXml emits them. The static type descriptor is
 * built once and shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// This meta-class represents the ability to associate a ServiceInterface element with TransformationProps.
    /// The referenced elements of the Service Interface will be serialized according to the settings defined in the
    /// TransformationProps.
    /// </summary>
    public class TransformationPropsToServiceInterfaceElementMapping : AutosarIdentifiableObject, ITransformationPropsToServiceInterfaceElementMapping {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public TransformationPropsToServiceInterfaceElementMapping() {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="parent"> The object that contains the new object. </param>
        public TransformationPropsToServiceInterfaceElementMapping(IAutosarObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="shortName"> The short name of the new object. </param>
        public TransformationPropsToServiceInterfaceElementMapping(string shortName) : 
                base(shortName) {
        }

        /// <summary>
        /// Gets or sets the variation point of the element.
        /// </summary>
        public IVariationPoint VariationPoint {
            // Returns the backing field as is, so the value stays null until a variation point is
            // assigned, created through CreateVariationPoint or read from XML.
            get {
                return _variationPoint;
            }

            set {
                // The value is stored before it is re-parented, so the new point reports this
                // mapping as its ParentElement.
                _variationPoint = value;
                // Assigning null only clears the field; the previously held variation point keeps
                // whatever ParentElement it had.
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// TARGET: VARIABLE-DATA-PROTOTYPE
        /// </summary>
        public IVariableDataPrototypeObjectRefCollection EventRefs {
            get {
                // The collection is created on the first read and owned by this mapping, so the
                // getter never returns null. The Count checks in AcceptVisitor and
                // WriteElementsAsXml therefore create every collection, even one that is never
                // filled.
                if (_eventRefs == null) {
                    _eventRefs = new VariableDataPrototypeObjectRefCollection(this);
                }

                return _eventRefs;
            }
        }

        /// <summary>
        /// TARGET: FIELD
        /// </summary>
        public IFieldObjectRefCollection FieldRefs {
            // Created lazily with this mapping as owner, like EventRefs, so callers can add to it
            // without a null check.
            get {
                if (_fieldRefs == null) {
                    _fieldRefs = new FieldObjectRefCollection(this);
                }

                return _fieldRefs;
            }
        }

        /// <summary>
        /// This role represents the actual vCS-relevant semantic of the connection between
        /// its client and the server track of the co-design. This enables for finer and
        /// context-specific granularity between both tracks. If omitted, this role behaves
        /// as the aggregation of the methodCallRef and the methodRef.
        /// 
        /// TARGET: CLIENT-SERVER-OPERATION
        /// </summary>
        public IClientServerOperationObjectRefCollection MethodCallRefs {
            // MethodCallRefs, MethodRefs and MethodReturnRefs share one collection type but are
            // three separate instances, so an operation reference added to one of them is not seen
            // in the other two.
            get {
                if (_methodCallRefs == null) {
                    _methodCallRefs = new ClientServerOperationObjectRefCollection(this);
                }

                return _methodCallRefs;
            }
        }

        /// <summary>
        /// This role represents the actual vCS-relevant semantic of the connection between
        /// its client and the server track of the co-design. This enables for finer and
        /// context-specific granularity between both tracks. If omitted, this role behaves
        /// as the aggregation of the methodCallRef and the methodRef.
        /// 
        /// TARGET: CLIENT-SERVER-OPERATION
        /// </summary>
        public IClientServerOperationObjectRefCollection MethodRefs {
            // Lazily created, separate from MethodCallRefs and MethodReturnRefs even though the
            // element type is the same.
            get {
                if (_methodRefs == null) {
                    _methodRefs = new ClientServerOperationObjectRefCollection(this);
                }

                return _methodRefs;
            }
        }

        /// <summary>
        /// This role represents the actual vCS-relevant semantic of the connection between
        /// its client and the server track of the co-design. Methodcallrefs together with
        /// these Method_Return_References enables for finer and context-specific granularity
        /// between both tracks. If omitted, with the Method_Call_References this role behaves
        /// as the aggregation of the methodCallRef and the methodRef.
        /// 
        /// TARGET: CLIENT-SERVER-OPERATION
        /// </summary>
        public IClientServerOperationObjectRefCollection MethodReturnRefs {
            // Lazily created, third instance of the operation-reference collection type on this
            // mapping.
            get {
                if (_methodReturnRefs == null) {
                    _methodReturnRefs = new ClientServerOperationObjectRefCollection(this);
                }

                return _methodReturnRefs;
            }
        }

        /// <summary>
        /// TARGET: TLV-DATA-ID-DEFINITION-SET
        /// </summary>
        public ITlvDataIdDefinitionSetObjectRefCollection TlvDataIdDefinitionRefs {
            // Lazily created holder for references to TLV data-id definition sets; it is written
            // and read under the TLV-DATA-ID-DEFINITION-REFS wrapper.
            get {
                if (_tlvDataIdDefinitionRefs == null) {
                    _tlvDataIdDefinitionRefs = new TlvDataIdDefinitionSetObjectRefCollection(this);
                }

                return _tlvDataIdDefinitionRefs;
            }
        }

        /// <summary>
        /// TARGET: TRANSFORMATION-PROPS
        /// </summary>
        public ITransformationPropsObjectRef TransformationPropsRef {
            // A single reference, not a collection, created on first read. Because the getter
            // never returns null, the null checks on it in AcceptVisitor and WriteElementsAsXml
            // always pass; writing depends only on its TargetPath being non-empty.
            get {
                if (_transformationPropsRef == null) {
                    _transformationPropsRef = new TransformationPropsObjectRef(this);
                }

                return _transformationPropsRef;
            }
        }

        /// <summary>
        /// TARGET: TRIGGER
        /// </summary>
        public ITriggerObjectRefCollection TriggerRefs {
            // Lazily created; trigger references come last in the visitor walk, in the XML output
            // and in the XML input.
            get {
                if (_triggerRefs == null) {
                    _triggerRefs = new TriggerObjectRefCollection(this);
                }

                return _triggerRefs;
            }
        }

        /// <summary>
        /// Resolves a short name by asking the contained members in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint, and returns the first non-null hit. If
        /// both Desc and Annotations answer for a name, the Desc result wins. The reference
        /// collections and the transformation-props reference are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject obj;
                // Optional members are skipped while null, so an unset Desc costs nothing and
                // cannot throw here.
                if (this.Desc != null) {
                    obj = this.Desc[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }

                if (this.AdminData != null) {
                    obj = this.AdminData[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }

                if (this.Introduction != null) {
                    obj = this.Introduction[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }

                // Annotations is queried without a null check, unlike the optional members around
                // it.
                obj = this.Annotations[shortName];
                if (obj != null) {
                    return obj;
                }

                // The variation point is asked last, so a name found in any documentation member
                // shadows one inside the variation point.
                if (this.VariationPoint != null) {
                    obj = this.VariationPoint[shortName];
                    if (obj != null) {
                        return obj;
                    }
                }

                // Null tells the caller that none of the searched members knows the short name.
                return null;
            }
        }

        /// <summary>
        /// Creates a VariationPoint.
        /// </summary>
        /// <returns> A new VariationPoint. </returns>
        public IVariationPoint CreateVariationPoint() {
            // Replaces any existing variation point through the property setter, which also sets
            // the new point's ParentElement; the returned value is read back from the property.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #region IAutosarObject
        // Methods
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
            // A deleted object is skipped entirely: the visitor is not called for it or for
            // anything below it, and CurrentLevel is left untouched.
            if (this.IsDeleted) {
                return;
            }

            // The object is visited before its children; CurrentLevel is then raised so every
            // child check compares the child depth against MaxLevel. With CurrentLevel 0 and
            // MaxLevel 0 on entry, the level becomes 1, every child test fails and only this
            // object is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is passed the role name under which it is reached; empty collections and
            // null members are not visited at all.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0)) {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null)) {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null)) {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null)) {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null)) {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0)) {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // The variation point is visited after the inherited members and before the reference
            // collections.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null)) {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Reading Count creates the collection if it did not exist yet, so visiting has the
            // side effect of creating every reference collection.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.EventRefs.Count > 0)) {
                ((IAutosarObjectBase)this.EventRefs).AcceptVisitor(visitor, "EventRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.FieldRefs.Count > 0)) {
                ((IAutosarObjectBase)this.FieldRefs).AcceptVisitor(visitor, "FieldRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MethodCallRefs.Count > 0)) {
                ((IAutosarObjectBase)this.MethodCallRefs).AcceptVisitor(visitor, "MethodCallRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MethodRefs.Count > 0)) {
                ((IAutosarObjectBase)this.MethodRefs).AcceptVisitor(visitor, "MethodRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MethodReturnRefs.Count > 0)) {
                ((IAutosarObjectBase)this.MethodReturnRefs).AcceptVisitor(visitor, "MethodReturnRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TlvDataIdDefinitionRefs.Count > 0)) {
                ((IAutosarObjectBase)this.TlvDataIdDefinitionRefs).AcceptVisitor(visitor, "TlvDataIdDefinitionRefs");
            }

            // The getter always yields an object, so the transformation-props reference is visited
            // whenever the depth allows, even when its target path is empty.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TransformationPropsRef != null)) {
                ((IAutosarObjectBase)this.TransformationPropsRef).AcceptVisitor(visitor, "TransformationPropsRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TriggerRefs.Count > 0)) {
                ((IAutosarObjectBase)this.TriggerRefs).AcceptVisitor(visitor, "TriggerRefs");
            }

            // Restores the level raised before the child visits, so the caller's remaining
            // siblings are checked at the correct depth; the early return for deleted objects
            // happens before the increment, keeping the pair balanced.
            visitor.CurrentLevel--;
        }

        #endregion
        #region ITypeDescription
        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor {
            // Built on the first read and cached in the static field, so every later call returns
            // the same descriptor for every instance.
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(TransformationPropsToServiceInterfaceElementMapping));
                    // The XSD name is the element name used for this class in the AUTOSAR XML
                    // schema.
                    _typeDescriptor.XsdName = "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING"; // XSD element name
                                                                                                           // (here for this class)
                    _typeDescriptor.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate a ServiceInterface element with TransformationProps. The referenced elements of the Service Interface will be serialized according to the settings defined in the TransformationProps.";
                    _typeDescriptor.RecommendedPackage = "TransformationPropsToServiceInterfaceElementMappings";
                    // Links to the base class descriptor so inherited properties and the type
                    // hierarchy can be walked from this descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface this class realizes, each through the descriptor of
                    // its helper class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // inherited properties from realized interfaces:
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // own properties
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["EventRefs"]);
                    // Each own property descriptor is looked up by name in the interface helper's
                    // descriptor, so the key must match the property name exactly or the lookup
                    // fails.
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["FieldRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["MethodCallRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["MethodRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["MethodReturnRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["TlvDataIdDefinitionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["TransformationPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor.PropertyDescriptors["TriggerRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that is valid for this instance.
        /// For an instance of a derived class the type descriptor of the derived class is returned.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() {
            // Returns the class's static descriptor; because TypeDescriptor is hidden with new
            // rather than overridden, this override is what gives the correct descriptor through a
            // base-typed reference.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName"> The name of the property to access. </param>
        /// <param name="found"> Is set to true if the passed propertyName is valid for this type. Is set to false otherwise. </param>
        /// <returns> The specified property. </returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {
            // The base class is asked first, so inherited property names never reach the switch
            // below.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return obj;
            }

            // Each known name sets found to true and returns the property value; for the
            // collections and the single reference this also creates them if needed, so the
            // returned value is not null.
            switch (propertyName) {
                case "VariationPoint" :
                    found = true;
                    // The variation point is the only member here that can come back as null while
                    // found is still true.
                    return this.VariationPoint;
                case "EventRefs" :
                    found = true;
                    return this.EventRefs;
                case "FieldRefs" :
                    found = true;
                    return this.FieldRefs;
                case "MethodCallRefs" :
                    found = true;
                    return this.MethodCallRefs;
                case "MethodRefs" :
                    found = true;
                    return this.MethodRefs;
                case "MethodReturnRefs" :
                    found = true;
                    return this.MethodReturnRefs;
                case "TlvDataIdDefinitionRefs" :
                    found = true;
                    return this.TlvDataIdDefinitionRefs;
                case "TransformationPropsRef" :
                    found = true;
                    return this.TransformationPropsRef;
                case "TriggerRefs" :
                    found = true;
                    return this.TriggerRefs;
                default :
                    // An unknown name reports found as false and returns null, letting the caller
                    // tell an unknown name apart from a property whose value is null.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName"> The name of the property to set. </param>
        /// <param name="value"> The new value for the specified property. </param>
        /// <returns> true, if the base class or the variation point took the value, otherwise false. </returns>
        public override bool SetPropertyValue(string propertyName, object value) {
            // Inherited properties are handled by the base class first; only names it rejects are
            // matched here.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }

            switch (propertyName) {
                case "VariationPoint" :
                    // The as cast turns a value of any other type into null, which clears the
                    // variation point rather than throwing.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "EventRefs" :
                    // The collection is emptied before the new elements are added, so the call
                    // replaces the content instead of merging; the value must be an enumerable of
                    // the matching reference type.
                    this.EventRefs.Clear();
                    // Elements are added one by one through the collection's Add, in the order the
                    // enumerable yields them.
                    foreach (IVariableDataPrototypeObjectRef element in (value as System.Collections.Generic.IEnumerable<IVariableDataPrototypeObjectRef>)) {
                        EventRefs.Add(element);
                    }
                    return true;
                case "FieldRefs" :
                    // Replace semantics as for EventRefs: clear first, then add every given field
                    // reference.
                    this.FieldRefs.Clear();
                    foreach (IFieldObjectRef element in (value as System.Collections.Generic.IEnumerable<IFieldObjectRef>)) {
                        FieldRefs.Add(element);
                    }
                    return true;
                case "MethodCallRefs" :
                    // Each of the three operation-reference collections is replaced independently;
                    // setting MethodCallRefs leaves MethodRefs and MethodReturnRefs untouched.
                    this.MethodCallRefs.Clear();
                    foreach (IClientServerOperationObjectRef element in (value as System.Collections.Generic.IEnumerable<IClientServerOperationObjectRef>)) {
                        MethodCallRefs.Add(element);
                    }
                    return true;
                case "MethodRefs" :
                    this.MethodRefs.Clear();
                    foreach (IClientServerOperationObjectRef element in (value as System.Collections.Generic.IEnumerable<IClientServerOperationObjectRef>)) {
                        MethodRefs.Add(element);
                    }
                    return true;
                case "MethodReturnRefs" :
                    this.MethodReturnRefs.Clear();
                    foreach (IClientServerOperationObjectRef element in (value as System.Collections.Generic.IEnumerable<IClientServerOperationObjectRef>)) {
                        MethodReturnRefs.Add(element);
                    }
                    return true;
                case "TlvDataIdDefinitionRefs" :
                    // Replace semantics: existing TLV data-id definition references are dropped
                    // before the new ones are added.
                    this.TlvDataIdDefinitionRefs.Clear();
                    foreach (ITlvDataIdDefinitionSetObjectRef element in (value as System.Collections.Generic.IEnumerable<ITlvDataIdDefinitionSetObjectRef>)) {
                        TlvDataIdDefinitionRefs.Add(element);
                    }
                    return true;
                case "TransformationPropsRef" :
                    // The single reference cannot be replaced by name; it is exposed only as its
                    // lazily created object, which ReadElementsFromXml fills in place.
                    throw (new AutosarArgumentOutOfRangeException("Object reference property 'TransformationPropsToServiceInterfaceElementMapping.TransformationPropsRef' is readonly."));
                case "TriggerRefs" :
                    // Replace semantics: existing trigger references are dropped before the new
                    // ones are added.
                    this.TriggerRefs.Clear();
                    foreach (ITriggerObjectRef element in (value as System.Collections.Generic.IEnumerable<ITriggerObjectRef>)) {
                        TriggerRefs.Add(element);
                    }
                    return true;
            }

            // False means neither the base class nor this class knows the property name, and
            // nothing was changed.
            return false;
        }

        #endregion
        #region AutosarIdentifiableObject
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
            // A non-null child first deletes its own children recursively and is then flagged as
            // deleted, which makes AcceptVisitor skip it from then on.
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Only the children inherited from the base class, the reference collections of this class
            // and the variation point are handled here.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
                // With a null argument every block below runs, so the whole mapping is emptied
                // member by member; with a non-null argument each block returns as soon as the
                // member holding the object is found.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued members are matched by reference and cleared by setting them to null.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            // Desc is matched by reference like LongName and cleared only when it is the exact
            // object passed.
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            // AdminData follows the same reference match and clear.
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted)) {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            // Introduction follows the same reference match and clear.
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // The as cast yields null for an object of another type, so only an actual annotation
            // can match this collection.
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Reference collections are matched through Contains and cleared through the
            // collection's own DeleteChild, after the documentation members and before the
            // variation point.
            if ((objectToBeDeleted == null) || EventRefs.Contains(objectToBeDeleted as IVariableDataPrototypeObjectRef)) {
                EventRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Field references are checked only when no earlier member held the object.
            if ((objectToBeDeleted == null) || FieldRefs.Contains(objectToBeDeleted as IFieldObjectRef)) {
                FieldRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // A reference found in MethodCallRefs is removed there and the method returns, so
            // MethodRefs and MethodReturnRefs are not searched for it.
            if ((objectToBeDeleted == null) || MethodCallRefs.Contains(objectToBeDeleted as IClientServerOperationObjectRef)) {
                MethodCallRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Method references are checked only after MethodCallRefs did not hold the object.
            if ((objectToBeDeleted == null) || MethodRefs.Contains(objectToBeDeleted as IClientServerOperationObjectRef)) {
                MethodRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Method-return references are checked only after the two other operation collections
            // did not hold the object.
            if ((objectToBeDeleted == null) || MethodReturnRefs.Contains(objectToBeDeleted as IClientServerOperationObjectRef)) {
                MethodReturnRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // TLV data-id definition references are checked after all operation collections.
            if ((objectToBeDeleted == null) || TlvDataIdDefinitionRefs.Contains(objectToBeDeleted as ITlvDataIdDefinitionSetObjectRef)) {
                TlvDataIdDefinitionRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Trigger references are the last collection checked.
            if ((objectToBeDeleted == null) || TriggerRefs.Contains(objectToBeDeleted as ITriggerObjectRef)) {
                TriggerRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The variation point is checked last; a null argument also ends here and returns, so
            // the exception below is reached only for a non-null object that no member holds.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)) {
                this.VariationPoint = null;
                return;
            }

            // Raised when the given object belongs to none of the members checked above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region IXmlFormat
        /// <summary>
        /// The base class writes the inherited elements first; this class then appends its own in a
        /// fixed order that ReadElementsFromXml expects when reading them back.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // The variation point is written inside a VARIATION-POINT element in the AUTOSAR
            // namespace, and only when one is set.
            if (this.VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Empty collections are omitted entirely. With two event references the output is one
            // EVENT-REFS element holding two EVENT-REF elements, each filled by the reference's
            // own WriteAsXml.
            if (this.EventRefs.Count > 0) {
                xmlWriter.WriteStartElement("EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IVariableDataPrototypeObjectRef eventRef in this.EventRefs) {
                    xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    eventRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Field references use the same wrapper and item layout: FIELD-REFS around one
            // FIELD-REF per entry.
            if (this.FieldRefs.Count > 0) {
                xmlWriter.WriteStartElement("FIELD-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IFieldObjectRef fieldRef in this.FieldRefs) {
                    xmlWriter.WriteStartElement("FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
                    fieldRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The three operation collections are written as three separate wrapper elements, in
            // the order calls, methods, returns.
            if (this.MethodCallRefs.Count > 0) {
                xmlWriter.WriteStartElement("METHOD-CALL-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IClientServerOperationObjectRef methodCallRef in this.MethodCallRefs) {
                    xmlWriter.WriteStartElement("METHOD-CALL-REF", XmlFormatHelpers.ArNamespaceUrl);
                    methodCallRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.MethodRefs.Count > 0) {
                xmlWriter.WriteStartElement("METHOD-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IClientServerOperationObjectRef methodRef in this.MethodRefs) {
                    xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                    methodRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.MethodReturnRefs.Count > 0) {
                xmlWriter.WriteStartElement("METHOD-RETURN-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IClientServerOperationObjectRef methodReturnRef in this.MethodReturnRefs) {
                    xmlWriter.WriteStartElement("METHOD-RETURN-REF", XmlFormatHelpers.ArNamespaceUrl);
                    methodReturnRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // TLV data-id definition references are written after the three operation collections.
            if (this.TlvDataIdDefinitionRefs.Count > 0) {
                xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITlvDataIdDefinitionSetObjectRef tlvDataIdDefinitionRef in this.TlvDataIdDefinitionRefs) {
                    xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    tlvDataIdDefinitionRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The null check always passes because the getter creates the reference; the element
            // is written only when a non-empty target path has been set.
            if ((this.TransformationPropsRef != null) && !string.IsNullOrEmpty(this.TransformationPropsRef.TargetPath)) {
                xmlWriter.WriteStartElement("TRANSFORMATION-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TransformationPropsRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Trigger references are written last, matching the last block of ReadElementsFromXml.
            if (this.TriggerRefs.Count > 0) {
                xmlWriter.WriteStartElement("TRIGGER-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITriggerObjectRef triggerRef in this.TriggerRefs) {
                    xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
                    triggerRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The base class consumes the inherited elements first. Each block below then checks the
        /// current node once, in the same order the writer uses, so an element appearing out of
        /// that order is not picked up by these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // On a VARIATION-POINT element, a new variation point replaces any existing one, reads
            // its own element, and the reader then steps past it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "EVENT-REFS")) {
                // An empty element such as EVENT-REFS written with no content has no end tag, so
                // the loop is skipped; otherwise the reader steps into the content.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "EVENT-REF")) {
                            // AddNew creates and appends the reference before it reads itself, so
                            // each EVENT-REF becomes one entry in document order.
                            IVariableDataPrototypeObjectRef eventRef = this.EventRefs.AddNew();
                            eventRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "EVENT-REFS")) {
                            // The loop leaves the reader on the EVENT-REFS end tag; the Read after
                            // the block moves past it.
                            break;
                        }
                        else {
                            // Any other node is handed to the shared handler with the wrapper
                            // name; the loop only makes progress if that call moves the reader on
                            // or throws.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-REFS");
                        }
                    }
                }

                // This single Read moves past either the empty wrapper element or the wrapper's
                // end tag, leaving the reader on the next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "FIELD-REFS")) {
                // Same wrapper pattern as EVENT-REFS: skip the loop for an empty element,
                // otherwise step into the content.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "FIELD-REF")) {
                            // Each FIELD-REF becomes one new entry appended to FieldRefs in
                            // document order.
                            IFieldObjectRef fieldRef = this.FieldRefs.AddNew();
                            fieldRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "FIELD-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "METHOD-CALL-REFS")) {
                // Each operation wrapper fills only its own collection, so METHOD-CALL-REF items
                // never end up in MethodRefs or MethodReturnRefs.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "METHOD-CALL-REF")) {
                            IClientServerOperationObjectRef methodCallRef = this.MethodCallRefs.AddNew();
                            methodCallRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "METHOD-CALL-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-CALL-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "METHOD-REFS")) {
                // METHOD-REFS is read only after METHOD-CALL-REFS, matching the write order.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "METHOD-REF")) {
                            IClientServerOperationObjectRef methodRef = this.MethodRefs.AddNew();
                            methodRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "METHOD-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "METHOD-RETURN-REFS")) {
                // METHOD-RETURN-REFS is the last of the three operation wrappers.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "METHOD-RETURN-REF")) {
                            IClientServerOperationObjectRef methodReturnRef = this.MethodReturnRefs.AddNew();
                            methodReturnRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "METHOD-RETURN-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-RETURN-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "TLV-DATA-ID-DEFINITION-REFS")) {
                // TLV data-id definition references follow the operation wrappers in the expected
                // order.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "TLV-DATA-ID-DEFINITION-REF")) {
                            ITlvDataIdDefinitionSetObjectRef tlvDataIdDefinitionRef = this.TlvDataIdDefinitionRefs.AddNew();
                            tlvDataIdDefinitionRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "TLV-DATA-ID-DEFINITION-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLV-DATA-ID-DEFINITION-REFS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "TRANSFORMATION-PROPS-REF")) {
                // The single reference is read into the existing lazily created object rather than
                // a new one, and only one TRANSFORMATION-PROPS-REF element is consumed here.
                this.TransformationPropsRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "TRIGGER-REFS")) {
                // Trigger references are the last optional element this method looks for; whatever
                // follows is left for the caller.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (true) {
                        if ((xmlReader.NodeType == XmlNodeType.Element)
                                    && (xmlReader.LocalName == "TRIGGER-REF")) {
                            ITriggerObjectRef triggerRef = this.TriggerRefs.AddNew();
                            triggerRef.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "TRIGGER-REFS")) {
                            break;
                        }
                        else {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-REFS");
                        }
                    }
                }

                // Moves past the TRIGGER-REFS end tag or the empty element, leaving the reader
                // after this mapping's own content.
                xmlReader.Read();
            }
        }

        #endregion
        #endregion
        #region Attribute
        // Attributes
        private IVariationPoint _variationPoint;
        #endregion
        #region Reference
        // Attributes
        private IVariableDataPrototypeObjectRefCollection _eventRefs;
        /// <summary>
        /// Each reference collection field stays null until its property is first read, which then
        /// creates it with this mapping as owner.
        /// </summary>
        private IFieldObjectRefCollection _fieldRefs;
        private IClientServerOperationObjectRefCollection _methodCallRefs;
        private IClientServerOperationObjectRefCollection _methodRefs;
        private IClientServerOperationObjectRefCollection _methodReturnRefs;
        private ITlvDataIdDefinitionSetObjectRefCollection _tlvDataIdDefinitionRefs;
        /// <summary>
        /// Backing field for the single transformation-props reference, created on first access
        /// like the collections.
        /// </summary>
        private ITransformationPropsObjectRef _transformationPropsRef;
        private ITriggerObjectRefCollection _triggerRefs;
        /// <summary>
        /// Static, so one descriptor is shared by every instance once it has been built.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion
    }
}
