/*
 * Models one mapping element that holds three references (call signal triggering, method and
 * return signal triggering) on top of the identifiable base class. Generic code reaches it through
 * name lookup, visitor traversal, reflective property access, child deletion and XML
 * round-tripping. Each reference is created lazily by its getter and owned by this object, so
 * reading a property, visiting, writing XML or a reflective get always yields a non-null
 * reference. XML writing and reading handle the three reference elements in one fixed order after
 * the base class has handled its own elements. The collection class sets each item's ParentElement
 * to the collection whenever it adds, inserts or replaces an item, and its name indexer finds,
 * replaces, removes or appends by ShortName.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class defines the mapping of a ServiceInterface method to a ISignalTriggering.
    /// [LifeCycleStatus = REMOVED!!!]
    /// </summary>
    public class SignalBasedMethodToISignalTriggeringMapping : AutosarIdentifiableObject, ISignalBasedMethodToISignalTriggeringMapping
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalBasedMethodToISignalTriggeringMapping"/> class.
        /// </summary>
        public SignalBasedMethodToISignalTriggeringMapping()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalBasedMethodToISignalTriggeringMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SignalBasedMethodToISignalTriggeringMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalBasedMethodToISignalTriggeringMapping"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public SignalBasedMethodToISignalTriggeringMapping(string shortName) : base (shortName)
        {
        }
        #endregion //#region constructors

        #region Properties

        /// <summary>
        /// Backing field for the call reference; stays null until the getter first runs.
        /// </summary>
        private IISignalTriggeringObjectRef _callSignalTriggeringRef;
        /// <summary>
        /// Denotes the I-Signal-Triggering that transports the call (either directly or via arguments) [Multiplicity = '1']
        /// </summary>
        public IISignalTriggeringObjectRef CallSignalTriggeringRef
        {
            get
            {
                // Lazy creation: the first read builds a reference with this object as parent, and
                // every later read returns that same instance, so callers never see null and
                // changes made through the returned object stay with this mapping.
                if (_callSignalTriggeringRef == null)
                {
                    _callSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
                }
                return _callSignalTriggeringRef;
            }
        }

        /// <summary>
        /// Backing field for the method reference, filled on the first read of MethodRef.
        /// </summary>
        private IClientServerOperationObjectRef _methodRef;
        /// <summary> 
        /// Gets the ClientServerOperation that is mapped to an I-Signal-Triggering. [Multiplicity = '1']
        /// </summary>
        public IClientServerOperationObjectRef MethodRef
        {
            get
            {
                // Same lazy pattern as the call reference, but this reference type targets a
                // client-server operation rather than a signal triggering.
                if (_methodRef == null)
                {
                    _methodRef = new ClientServerOperationObjectRef(this);
                }
                return _methodRef;
            }
        }

        /// <summary>
        /// Backing field for the return reference, filled on the first read of
        /// ReturnSignalTriggeringRef.
        /// </summary>
        private IISignalTriggeringObjectRef _returnSignalTriggeringRef;
        /// <summary> 
        /// Gets the I-Signal-Triggering that transports the return value. [Multiplicity = '1', Availability = 'obsolete']
        /// </summary>
        public IISignalTriggeringObjectRef ReturnSignalTriggeringRef
        {
            get
            {
                // Built with this object as parent like the call reference; the two are separate
                // instances even though they share a type.
                if (_returnSignalTriggeringRef == null)
                {
                    _returnSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
                }
                return _returnSignalTriggeringRef;
            }
        }
        #endregion //#region properties

        #region IAutosarObjectBase implementation (IntroduceIndexerForNamedObjects)
        /// <inheritdoc/>
        /// <summary>
        /// note that a character '/' in the parameter shortName, will lead to automated 
        /// resolution of child elements: the character '/' may not  be part of any particular short name (CYREVIK AUTOSAR TPS Datatypes 101).
        /// </summary>
        public override IAutosarReferrableObject this[string shortName ]
        {
            // Searches the child members in a fixed order and returns the first non-null hit, so a
            // name found under Desc hides the same name under AdminData, Introduction or
            // Annotations; the three reference properties are not searched.
            get
            {

                IAutosarReferrableObject obj ;
                // Desc, AdminData and Introduction may be absent and are skipped when null,
                // whereas Annotations is queried without a check.
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                // Reached only when no searched member matched the short name.
                return null;
            }
        }
        #endregion //#region IAutosarObjectBase implementation


        #region AcceptVisitor (pattern visitor)
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Represents the role describing the relation between the accepting and visited object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into.
            if (IsDeleted) return;
            // The object itself is visited before any child, which gives a pre-order walk.
            visitor.Visit(this, role);
            // Raising the level before the children marks them as one level deeper, and each child
            // is visited only while the level stays within MaxLevel. Example: entering at level 0
            // with MaxLevel 0 visits this object, raises the level to 1, fails every 1 <= 0 test
            // and so skips all children.
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty and single members only when present,
            // each with a role string naming the property it came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            // Reading the property creates the reference if it is absent, so the three references
            // are always visited when the level allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && CallSignalTriggeringRef != null)
            {
                ((IAutosarObjectBase)CallSignalTriggeringRef).AcceptVisitor(visitor,"CallSignalTriggeringRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null)
            {
                ((IAutosarObjectBase)MethodRef).AcceptVisitor(visitor,"MethodRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReturnSignalTriggeringRef != null)
            {
                ((IAutosarObjectBase)ReturnSignalTriggeringRef).AcceptVisitor(visitor,"ReturnSignalTriggeringRef");
            }
            // Restoring the level on the way out lets the caller's later siblings be visited at
            // the caller's depth.
            visitor.CurrentLevel--;
        }
        #endregion //#region AcceptVisitor (pattern visitor)
        #region TypeDescriptor
        /// <summary>
        /// Shared by all instances and built once, on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the gathered type descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily and cached; the descriptor chains to the base class descriptor and
                // lists every interface this class realizes.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (SignalBasedMethodToISignalTriggeringMapping));
                    _typeDescriptor.XsdName = "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPING";
                    _typeDescriptor.QualifiedName = "SignalBasedMethodToISignalTriggeringMapping";
                    _typeDescriptor.Description = "This meta-class defines the mapping of a ServiceInterface method to a ISignalTriggering. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					// Records the lifecycle status "removed", matching the note in the
					// description.
					_typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helper's
                    // descriptor instead of being built here, so both descriptors share the same
                    // entries for the three references.
                    _typeDescriptor.PropertyDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["CallSignalTriggeringRef"]); 
                    _typeDescriptor.PropertyDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]); 
                    _typeDescriptor.PropertyDescriptors.Add(ISignalBasedMethodToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["ReturnSignalTriggeringRef"]); 
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the class-level descriptor, so a caller holding the base type still gets
            // this class's descriptor rather than the base one hidden by the new static property.
            return TypeDescriptor;
        }
        #endregion
        #region GetPropertyValue/SetPropertyValue
        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance to resolve the name, so names it knows take
            // precedence over the cases below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            switch (propertyName)
            {
                // Returning one of these properties creates the reference if it did not exist yet.
                case "CallSignalTriggeringRef": found = true; return CallSignalTriggeringRef;
                case "MethodRef": found = true; return MethodRef;
                case "ReturnSignalTriggeringRef": found = true; return ReturnSignalTriggeringRef;
            }
            // Unknown names report found as false and yield null.
            found = false;
            return null;
        }
        
        /// <inheritdoc/>
        /// <exception cref="AutosarArgumentOutOfRangeException">The object reference property is readonly.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base means it handled the name, and nothing below runs.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                // The three references cannot be replaced through this path; each of their names
                // throws instead of assigning.
                case "CallSignalTriggeringRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedMethodToISignalTriggeringMapping.CallSignalTriggeringRef' is readonly.");
                case "MethodRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedMethodToISignalTriggeringMapping.MethodRef' is readonly.");
                case "ReturnSignalTriggeringRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedMethodToISignalTriggeringMapping.ReturnSignalTriggeringRef' is readonly.");
            }
            // False tells the caller that no property matched the name.
            return false;
        }
        #endregion

        #region DeleteChild
        /// <inheritdoc/>
        /// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children, because a null argument is passed to
                // it, and is then flagged as deleted. Both steps happen before the parent check
                // below, so an object that is not a child here is still cleared and flagged when
                // the exception is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // A specific child is removed only from the first member that holds it.
                if (objectToBeDeleted != null) return;
            }
            // Single members are matched by reference equality and removed by setting the member
            // to null.
            if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // Annotations is the last branch; a non-null argument that reaches it without matching
            // any member ends in the exception.
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            }
            else
            {
                // The three reference properties are not among the members tested above, so
                // passing one of them also lands here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion //#region DeleteChild

        #region WriteElementsAsXml
        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so the references follow them in the output.
            base.WriteElementsAsXml(xmlWriter);

            // A reference is emitted only when it has a target path. Its element name wraps
            // whatever the reference writes for itself, in the namespace from XmlFormatHelpers.
            if (CallSignalTriggeringRef != null && !String.IsNullOrEmpty(CallSignalTriggeringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CALL-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)CallSignalTriggeringRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Same rule for the method reference, which is written between the two signal
            // triggering references.
            if (MethodRef != null && !String.IsNullOrEmpty(MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MethodRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The return reference is written last.
            if (ReturnSignalTriggeringRef != null && !String.IsNullOrEmpty(ReturnSignalTriggeringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RETURN-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ReturnSignalTriggeringRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        #endregion //#region WriteElementsAsXml

        #region ReadElementsFromXml
        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its elements first, and the checks below then look only at the
            // current node.
            base.ReadElementsFromXml(xmlReader);


            // Each reference element is read only when the reader currently sits on it, so the
            // elements must arrive in the written order: call, then method, then return. A missing
            // element is skipped, and one that arrives out of order is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALL-SIGNAL-TRIGGERING-REF")
            {
                ((IXmlFormat)CallSignalTriggeringRef).ReadFromXml(xmlReader);
                // Moves the reader one node forward so the next check looks at what follows this
                // element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                ((IXmlFormat)MethodRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-SIGNAL-TRIGGERING-REF")
            {
                ((IXmlFormat)ReturnSignalTriggeringRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion //#region ReadElementsFromXml
    }

    /// <summary>
    /// A collection of one kind of elements
    /// </summary>
    public class SignalBasedMethodToISignalTriggeringMappingCollection : AutosarObjectCollection<ISignalBasedMethodToISignalTriggeringMapping>, ISignalBasedMethodToISignalTriggeringMappingCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalBasedMethodToISignalTriggeringMappingCollection"/> class.
        /// </summary>
        public SignalBasedMethodToISignalTriggeringMappingCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalBasedMethodToISignalTriggeringMappingCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SignalBasedMethodToISignalTriggeringMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets the element with the specified name.
        /// </summary>
        /// <value>
        /// The <see cref="ISignalBasedMethodToISignalTriggeringMapping"/>.
        /// </value>
        public new ISignalBasedMethodToISignalTriggeringMapping this[string shortName] { get { foreach (ISignalBasedMethodToISignalTriggeringMapping obj in this) { if (obj.ShortName == shortName) return obj; } return null; } set { for (int i = 0; i < Count; i++) { if (this[i].ShortName == shortName) { if (value != null) { this[i] = value; value.ParentElement = this; } else { RemoveAt(i); } return; } } if (value != null) { Add(value); value.ParentElement = this; } } }

        /// <summary> 
        /// Inserts an element into the collection at the specified index. 
        /// </summary> 
        public new void Insert(int index, ISignalBasedMethodToISignalTriggeringMapping item)
        {
            // The parent is set after the base insert, so an insert that throws leaves the item's
            // parent unchanged.
            base.Insert(index, item);
            item.ParentElement = this; 
        } 
  
        /// <summary> 
        /// Adds a new element of type ISignalBasedMethodToISignalTriggeringMapping to the end of the collection. 
        /// </summary> 
        public new ISignalBasedMethodToISignalTriggeringMapping AddNew(string shortName = null) 
        { 
            // The factory gets no parent; Add below sets the collection as the parent.
            var item = V4xxMain.Factory.CreateSignalBasedMethodToISignalTriggeringMapping(null); 
            Add(item); 
            // A null shortName keeps whatever name the factory gave the item.
            if (shortName != null) 
            { 
                item.ShortName = shortName; 
            } 
            return item; 
        } 
  
        /// <summary> 
        /// Adds an element to the end of the collection. 
        /// </summary> 
        public new void Add(ISignalBasedMethodToISignalTriggeringMapping item)
        {
              // Each add path sets ParentElement to this collection right after storing the item.
              base.Add(item);
              item.ParentElement = this; 
        } 
  
        /// <summary>
        /// Explicit interface member: sorting is reachable only through ISortableCollection, which
        /// forwards to the base sort.
        /// </summary>
        void ISortableCollection.Sort() 
        { 
            base.Sort(); 
        } 
    } 
} 
