/*
 * Holds the data of a BSW-MODE-MANAGER-ERROR-EVENT element as one node of a parent/child object
 * tree, with generic property access by name, visiting, child deletion and XML reading and
 * writing. Reference and collection members are created on first read by their getters, with this
 * object as parent, so reading a member always yields an object; only the variation point can be
 * replaced or cleared. GetPropertyValue and SetPropertyValue ask the base class first and then
 * dispatch on the same property names that the static type descriptor lists. WriteElementsAsXml
 * and ReadElementsFromXml handle the members in one fixed order, so XML written by one is read
 * back by the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to react on errors occurring during mode handling.
    /// </summary>
    public class BswModeManagerErrorEvent :
        AutosarIdentifiableObject, 
        IBswModeManagerErrorEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BswModeManagerErrorEvent"/> class.
        /// </summary>
        public BswModeManagerErrorEvent()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswModeManagerErrorEvent"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public BswModeManagerErrorEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswModeManagerErrorEvent"/> class.
        /// </summary>
        /// <param name="shortName">The initial value for the ShortName qualifier.</param>
        public BswModeManagerErrorEvent(string shortName)
            : base(shortName)
        {
        }

        #region IBswModeManagerErrorEvent Members

        /// <summary>
        /// Returns the value of property ActivationReasonRepresentationRef.
        /// </summary>
        public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
        {
            // Creates the reference on first access and returns that same instance on every later
            // read. So callers never see null and can fill it in place, which is how
            // ReadElementsFromXml loads it.
            get 
            {
                if (_activationReasonRepresentationRef == null)
                {
                    _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
                }
                return _activationReasonRepresentationRef;
            }
        }
        /// <summary>
        /// Stays null until the getter is first called; the getter passes this object to the new
        /// reference as its owner.
        /// </summary>
        private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

        /// <summary>
        /// Returns the value of property ContextLimitationRefs.
        /// </summary>
        public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
        {
            // Created on first read like the single references. Setting the list through
            // SetPropertyValue clears and refills this instance rather than replacing it, so any
            // caller already holding the collection sees the new items.
            get 
            {
                if (_contextLimitationRefs == null)
                {
                    _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
                }
                return _contextLimitationRefs;
            }
        }
        private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;

        /// <summary>
        /// Returns the value of property DisabledInModeIrefs.
        /// </summary>
        public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
        {
            // ReadElementsFromXml appends one item per DISABLED-IN-MODE-IREF element to this
            // instance through AddNew, which it reaches through this getter.
            get 
            {
                if (_disabledInModeIrefs == null)
                {
                    _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }
                return _disabledInModeIrefs;
            }
        }
        private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;

        /// <summary>
        /// Returns the value of property StartsOnEventRef.
        /// </summary>
        public IBswModuleEntityObjectRef StartsOnEventRef
        {
            // Same lazy pattern as ActivationReasonRepresentationRef: one instance per event,
            // created with this object as owner.
            get 
            {
                if (_startsOnEventRef == null)
                {
                    _startsOnEventRef = new BswModuleEntityObjectRef(this);
                }
                return _startsOnEventRef;
            }
        }
        private IBswModuleEntityObjectRef _startsOnEventRef;

        /// <summary>
        /// Gets or sets the value of property VariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // Unlike the other members, this returns the stored field as it is, so it is null
            // until it is assigned or CreateVariationPoint is called.
            get 
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Assigning null clears the member and leaves no parent to update. A non-null
                // value is made a child of this event, which the indexer, visitor and DeleteChild
                // then rely on.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Returns the value of property ModeGroupRef.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            // Created on demand like the other references, so the null checks made on it elsewhere
            // in this class always pass after the first read.
            get 
            {
                if (_modeGroupRef == null)
                {
                    _modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _modeGroupRef;
            }
        }
        private IModeDeclarationGroupPrototypeObjectRef _modeGroupRef;
        #endregion

        /// <summary>
        /// Searches all children in all collections whether they match the given short name.
        /// </summary>
        /// <param name="shortName">The short name to look for.</param>
        /// <returns>The child matching the short name, or null if none found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup checks a fixed sequence of members and returns the first non-null
                // match: Desc, AdminData, Introduction, Annotations, then the variation point. If
                // both Desc and Annotations hold the name, the Desc match wins.
                IAutosarReferrableObject childFound;

                if (this.Desc != null)
                {
                    childFound = Desc[shortName];
                    if (childFound != null)
                    {
                        return childFound;
                    }
                }

                if (this.AdminData != null)
                {
                    childFound = AdminData[shortName];
                    if (childFound != null)
                    {
                        return childFound;
                    }
                }

                if (this.Introduction != null)
                {
                    childFound = Introduction[shortName];
                    if (childFound != null)
                    {
                        return childFound;
                    }
                }

                // Annotations is indexed without a null check, unlike the members above.
                childFound = this.Annotations[shortName];
                if (childFound != null)
                {
                    return childFound;
                }

                
                // The variation point is the only member of this class that the lookup searches.
                // The lazily created references and the two reference collections are not searched
                // here, so a name held only there gives null.
                if (this.VariationPoint != null)
                {
                    childFound = VariationPoint[shortName];
                    if (childFound != null)
                    {
                        return childFound;
                    }
                }

                // Reached only when no checked member matched the short name.
                return null;
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="VariationPoint"/> and sets it to
        /// the property <see cref="VariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory creates the instance and the property setter makes this event its
            // parent. Any previous variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this instance and all of its contained members (as defined by
        /// the visitor's <see cref="IVisitor.MaxLevel"/>) using the given visit role <paramref name="role"/>.
        /// </summary>
        /// <param name="visitor">The <see cref="IVisitor"/> implementation.</param>
        /// <param name="role">Specifies the role this element is visited with by its ancestor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // DeleteChild marks removed objects this way, so a deleted event and everything below
            // it is skipped entirely.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // The level is raised once for all children and lowered again at the end, so every
            // child is compared against the same depth. With MaxLevel 0 and CurrentLevel 0, only
            // this event is visited: the level becomes 1, each test below fails, and the level
            // returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when they hold items, so an empty collection never
                // reaches the visitor.
                if (this.ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference if it is missing, so this test is always true.
                // The reference is visited whenever the level allows, and reading it here also
                // creates it.
                if (this.ActivationReasonRepresentationRef != null)
                {
                    ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading the count also creates an empty collection on first use. The role
                // strings passed to AcceptVisitor match the property names.
                if (this.ContextLimitationRefs.Count > 0)
                {
                    ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DisabledInModeIrefs.Count > 0)
                {
                    DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.StartsOnEventRef != null)
                {
                    StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The only nullable single member in this class, so this check can actually skip
                // the visit.
                if (this.VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ModeGroupRef != null)
                {
                    ModeGroupRef.AcceptVisitor(visitor, "ModeGroupRef");
                }
            }
            
            // Restores the level the caller started with, so sibling objects visited after this
            // one see the same depth.
            visitor.CurrentLevel--;
        }

        #region Type and property descriptors

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> for this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field, so every instance
                // shares one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BswModeManagerErrorEvent));
                    // Matches the element name written around this object's XML content.
                    _typeDescriptor.XsdName = "BSW-MODE-MANAGER-ERROR-EVENT";
                    _typeDescriptor.QualifiedName = "BswModeManagerErrorEvent";
                    _typeDescriptor.Description = "This represents the ability to react on errors occurring during mode handling.";
                    // Links to the base class descriptor so that inherited members are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface the type is described as realizing, from the most
                    // specific to the most general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeManagerErrorEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each property descriptor is borrowed from the helper descriptor of the
                    // interface that declares the property, looked up by name. The names must stay
                    // equal to those used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBswModeManagerErrorEventHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
                }
                return _typeDescriptor;
            }
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Routes the instance call to the shared static descriptor, so all instances report
            // the same object.
            return TypeDescriptor;
        }
        #endregion

        #region GetPropertyValue

        /// <summary>
        /// Gets the value of a property specified by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the property was found, otherwise false.</param>
        /// <returns>The property value if the property was found, otherwise null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Get value from AutosarIdentifiableObject
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            // Inherited properties are resolved by the base class first; any name it recognises is
            // answered there.
            if (found)
            {
                return propertyValue;
            }

            // Attributes
            if (propertyName == "ActivationReasonRepresentationRef")
            {
                // Reading any of these properties through this method creates the reference or
                // collection if it does not exist yet, and sets found to true.
                found = true;
                return ActivationReasonRepresentationRef;
            }
            if (propertyName == "ContextLimitationRefs")
            {
                found = true;
                return ContextLimitationRefs;
            }
            if (propertyName == "DisabledInModeIrefs")
            {
                found = true;
                return DisabledInModeIrefs;
            }
            if (propertyName == "StartsOnEventRef")
            {
                found = true;
                return StartsOnEventRef;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ModeGroupRef")
            {
                found = true;
                return ModeGroupRef;
            }
            // An unknown name is reported as not found with a null result. This lets a caller tell
            // a missing property from a property whose value is null, such as an unset
            // VariationPoint.
            found = false;
            return null;
        }
        #endregion

        #region SetPropertyValue

        /// <summary>
        /// Sets a new value for a property specified by name.
        /// </summary>
        /// <param name="propertyName">The property whose new value to set.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True if the property value has been changed, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Set value in AutosarIdentifiableObject
            if (base.SetPropertyValue(propertyName, value))
            {
                // A true result from the base means an inherited property consumed the value, so
                // the names below are never checked for it.
                return true;
            }

            // Properties
            if (propertyName == "ActivationReasonRepresentationRef")
            {
                // The three single references cannot be replaced through this method; a caller
                // must change the existing reference object returned by the getter instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeManagerErrorEvent.ActivationReasonRepresentationRef' is readonly.");
            }
            if (propertyName == "ContextLimitationRefs")
            {
                // The collection is emptied before the new items are read, so the value fully
                // replaces the old contents. The value is expected to implement IEnumerable of
                // IBswDistinguishedPartitionObjectRef.
                ContextLimitationRefs.Clear();
                IEnumerator<IBswDistinguishedPartitionObjectRef> enumerator = (value as IEnumerable<IBswDistinguishedPartitionObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IBswDistinguishedPartitionObjectRef item = enumerator.Current as IBswDistinguishedPartitionObjectRef;
                    // Items are added one at a time in enumeration order, so the stored order
                    // follows the source sequence.
                    ContextLimitationRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "DisabledInModeIrefs")
            {
                // Same replace-all behaviour as ContextLimitationRefs; the value is expected to
                // enumerate IModeInBswModuleDescriptionInstanceRef items.
                DisabledInModeIrefs.Clear();
                IEnumerator<IModeInBswModuleDescriptionInstanceRef> enumerator = (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IModeInBswModuleDescriptionInstanceRef item = enumerator.Current as IModeInBswModuleDescriptionInstanceRef;
                    DisabledInModeIrefs.Add(item);
                }
                return true;
            }
            if (propertyName == "StartsOnEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeManagerErrorEvent.StartsOnEventRef' is readonly.");
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and clears the member. A
                // valid value goes through the setter, which makes this event its parent. Either
                // way the method reports true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ModeGroupRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BswModeManagerErrorEvent.ModeGroupRef' is readonly.");
            }
            // False tells the caller that neither the base class nor this class knows the name.
            return false;

        }
        #endregion

        #region DeleteChild
        /// <summary>
        /// Deletes a given child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before it is flagged, the target is asked to delete all of its own children by
                // passing null, so the removal spreads down the whole subtree.
                objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
                // Setting the flag makes AcceptVisitor skip the object from now on, even if it is
                // still referenced somewhere.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A named fragment is removed and the method returns; a null argument continues to
                // the following members.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.LongName == (object)objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.Desc == (object)objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.AdminData == (object)objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.Introduction == (object)objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The collection is asked to delete the object itself, so the object is removed from
            // the list and not only flagged.
            if (objectToBeDeleted == null || DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
            {
                DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
            {
                ContextLimitationRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (object)this.VariationPoint == (object)objectToBeDeleted)
            {
                VariationPoint = null;
                // This branch returns whether or not an object was given, so a call with null ends
                // here after every member has been cleared.
                return;
            }
            // An object that matches none of the tests above reaches this point after it has
            // already been flagged deleted and its children removed.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

        }
        #endregion

        #region WriteElementsAsXml
        
        /// <summary> Implements IXmlFormat. </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. Element order matters because
            // ReadElementsFromXml accepts each element only at its expected position.
            base.WriteElementsAsXml(xmlWriter);

            // A reference is written only when it has a target path. A reference created by a
            // getter but never filled in therefore produces no element.
            if (this.ActivationReasonRepresentationRef != null && 
                !String.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                 this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all. With two items the output is
            // CONTEXT-LIMITATION-REFS containing two CONTEXT-LIMITATION-REF elements.
            if (this.ContextLimitationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IBswDistinguishedPartitionObjectRef item in this.ContextLimitationRefs)
                {
                    xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (this.DisabledInModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable has the concrete collection item type, so every item in this
                // collection must be that type for the foreach cast to succeed.
                foreach (ModeInBswModuleDescriptionInstanceRef item in this.DisabledInModeIrefs)
                {
                    xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            if (this.StartsOnEventRef != null && 
                !String.IsNullOrEmpty(this.StartsOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                 this.StartsOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The variation point is written whenever it is set, with no target-path test, since
            // it is contained content and not a reference.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ModeGroupRef != null && 
                !String.IsNullOrEmpty(this.ModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.ModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion

        #region ReadElementsFromXml

        /// <summary> Implements IXmlFormat. </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements and leaves the reader on the first
            // element it does not handle, which is where the checks below begin.
            base.ReadElementsFromXml(xmlReader);		   

            // Each element is accepted only if it is the current node, tested in the same order
            // the writer uses. An element out of that order is not consumed and stays for the
            // caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
            {
                this.ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
                // ReadFromXml is followed by Read so that the reader moves past the element and
                // the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
            {
                // A self-closing wrapper has no children, so only the Read after this block is
                // needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
                        {
                            // AddNew appends an empty reference to the collection, and that
                            // reference then fills itself from the current element.
                            this.ContextLimitationRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                            xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
                        {
                            // The reader is left on the wrapper's end tag; the Read after the
                            // block moves past it.
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper, such as whitespace or an unknown
                            // element, is passed to the shared handler together with this object
                            // and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                        {
                            // Items are appended in document order, matching the order
                            // WriteElementsAsXml produces.
                            this.DisabledInModeIrefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && 
                            xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
            {
                this.StartsOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores a new instance in the property and makes
                // this event its parent, so reading replaces any previous variation point.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-REF")
            {
                // The last element this class reads; the reader is left on whatever node follows,
                // for the caller to handle.
                this.ModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

    }
}
