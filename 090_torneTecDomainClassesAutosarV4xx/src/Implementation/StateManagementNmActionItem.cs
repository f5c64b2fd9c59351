#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;

#endregion Usings

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class StateManagementNmActionItem

    /// <summary>
    /// This meta-class represents a state management action item to interact with the network management. [LifeCycleStatus = DRAFT!!!]
    /// </summary>
    public class StateManagementNmActionItem 
        : AutosarIdentifiableObject, IStateManagementNmActionItem
    {

        #region AUTOSAR meta-attributes

        /// <summary>
        /// Defines the state to be requested of the network management. [8.2.1 B]
        /// (State Machines configured by ...[8.2.1 B]-3 and if implemented) The NmStateRequest
        /// defines the network management state to be requested. Note: If a NmRequest is already
        /// active, the StateTransitionCondition should not be considered as the input condition
        /// shall consider all active requests for a certain network management state. [LifeCycleStatus = DRAFT!!!]
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.NmStateRequestEnum _nmStateRequest;
        /// <summary>
        /// Tracks whether NmStateRequest was assigned, because an enum field always holds some
        /// value and cannot show absence on its own; clearing this flag leaves the stored enum in
        /// place but hides it from the getter, the property accessors and the XML writer.
        /// </summary>
        private bool _hasNmStateRequest;

        #endregion AUTOSAR meta-attributes
        
        #region Constructors

        #region CTORs public
        /// <summary>
        /// Initializes a new instance of the class <see cref="StateManagementNmActionItem"/>.
        /// </summary>
        public StateManagementNmActionItem() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class <see cref="StateManagementNmActionItem"/>.
        /// </summary>
        /// <param name="parent">The parent of the element to be created.</param>
        public StateManagementNmActionItem(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion CTORs public

        #region CTOR public using Templates
        /// <summary>
        /// Initializes a new instance of the class <see cref="StateManagementNmActionItem"/>.
        /// </summary>
        /// <param name="shortName">Name of the short.</param>
        public StateManagementNmActionItem(string shortName)
            : base(shortName)
        {
        }
        #endregion CTOR public using Templates
        #endregion Constructors

        #region Properties

        #region AUTOSAR meta-properties

        #region Property: NmStateRequest
        /// <summary>
        /// Defines the state to be requested of the network management. [8.2.1 B] (State Machines configured by ...[8.2.1 B *[LifeCycleStatus = DRAFT!!!]]-3
        /// and if implemented) The NmStateRequest defines the network management state to be requested.
        /// Note: If a NmRequest is already active, the StateTransitionCondition should not be considered
        /// as the input condition shall consider all active requests for a certain network management
        /// state. [LifeCycleStatus = DRAFT!!!]
        /// </summary>
        /// <value>The NmStateRequest.</value>
        /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException"/>
        public torneTec.DomainClasses.Autosar.V4xx.NmStateRequestEnum NmStateRequest
        {
            get
            {
                // Reading before any assignment, or after HasNmStateRequest was set to false,
                // throws rather than returning the enum default, so callers must check
                // HasNmStateRequest first.
                if (!HasNmStateRequest)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementNmActionItem.NmStateRequest' failed. A value must be assigned first.");
                return _nmStateRequest;
            }
            set
            {
                _nmStateRequest = value;
                // Assigning any value, including the enum default, marks the property as present,
                // and it will then be written to XML.
                this.HasNmStateRequest = true;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [value] has been defined.
        /// </summary>
        /// <value><c>true</c> if [value] has been defined; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// If value = false any value assigned shall be discarded.
        /// </remarks>
        public bool HasNmStateRequest
        {
            get
            {
                return _hasNmStateRequest;
            }

            set
            {
                _hasNmStateRequest = value;
            }
        }
        #endregion Property: NmStateRequest
        #endregion AUTOSAR meta-properties

        #region Additional Namespaces
        /// <summary>
        /// Returns an element given its short name.
        /// </summary>
        /// <value>
        /// The element.
        /// </value>
        /// <param name="shortName">The short name of the element.</param>
        /// <returns>The element or null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;

                // Children are searched in a fixed order (Desc, AdminData, Introduction, then
                // Annotations), and the first match wins, so a duplicate short name in a later
                // child is never returned.
                if (this.Desc != null)
                {
                    element = (this.Desc as IAutosarObject)[shortName];
                    if (element != null)
                        return element;
                }

                if (this.AdminData != null)
                {
                    element = (this.AdminData as IAutosarObject)[shortName];
                    if (element != null)
                        return element;
                }

                if (this.Introduction != null)
                {
                    element = (this.Introduction as IAutosarObject)[shortName];
                    if (element != null)
                        return element;
                }

                element = this.Annotations[shortName];
                if (element != null)
                    return element;

                return null;
            }

        }
        #endregion

        #endregion Properties

        #region IAutosarVisitableObject

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with its whole subtree, so deleted children never
            // reach the visitor.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The depth is raised once for all children and lowered once at the end; each child is
            // still checked against MaxLevel, so a visitor whose MaxLevel is below the new depth
            // sees only this node. For example, with CurrentLevel 0 and MaxLevel 0, the level
            // becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            visitor.CurrentLevel--;
        }
        #endregion IAutosarVisitableObject

        #region TypeDescriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Naming", "CA1721:Property names should not match get methods", 
            Justification="Implements an interface member.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built lazily on first access and cached for the lifetime of the process;
                    // there is no locking, so concurrent first calls may each build a descriptor,
                    // and the last assignment wins.
                    _typeDescriptor = new TypeDescriptor(typeof(StateManagementNmActionItem));
                    _typeDescriptor.XsdName = "STATE-MANAGEMENT-NM-ACTION-ITEM";
                    _typeDescriptor.QualifiedName = "StateManagementNmActionItem";
                    _typeDescriptor.Description = "This meta-class represents a state management action item to interact with the network management. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNmActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Reuses the interface's descriptor for NmStateRequest, so its property
                    // metadata is defined in one place only.
                    _typeDescriptor.PropertyDescriptors.Add(IStateManagementNmActionItemHelper.TypeDescriptor.PropertyDescriptors["NmStateRequest"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence, and
            // found tells a known property that is null apart from an unknown name.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName == "NmStateRequest")
            {
                found = true;
                if (this.HasNmStateRequest)
                    return NmStateRequest;
                // An unset optional property reads as null with found true, instead of throwing
                // like the getter does.
                return null;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "NmStateRequest")
            {
                // Null clears the property; any other value must be an NmStateRequestEnum, or the
                // cast throws InvalidCastException.
                if (value == null)
                    this.HasNmStateRequest = false;
                else
                    NmStateRequest = (NmStateRequestEnum) value;
                return true;
            }
            return false;
        }

        #endregion TypeDescriptor

        #region Delete

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) 
            {
                // Passing null asks the child to clear all of its own children before it is
                // flagged deleted.
                objectToBeDeleted.DeleteChild(null); 
                objectToBeDeleted.IsDeleted = true;
            } 
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) 
            { 
                this.ShortNameFragments.DeleteChild(objectToBeDeleted); 
                if (objectToBeDeleted != null) return; 
            }
            if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation))) 
            { 
                this.Annotations.DeleteChild(objectToBeDeleted); 
                return; 
            }
            // Reached only when a non-null object is not a direct child; the object has already
            // been flagged deleted and emptied by the time this throws.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion Delete

        #region XML Serialization

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Write NmStateRequest
            if (HasNmStateRequest)
            {
                xmlWriter.WriteStartElement("NM-STATE-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML form uses hyphens; reading
                // applies the reverse replacement, so the two must stay symmetric.
                xmlWriter.WriteString(NmStateRequest.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Called once per child element; elements this class does not handle are left for the
            // caller, with the reader position unchanged.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-STATE-REQUEST")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text content; CheckTextNode reports the element if it holds
                    // no text node.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-STATE-REQUEST");
                    // If the text is not a known enum value, parsing fails and the property stays
                    // unset; TryParseEnum is passed this object and the property name for its
                    // report.
                    if (XmlFormatUtilities.TryParseEnum<NmStateRequestEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var value, this, "NmStateRequest"))
                        this.NmStateRequest = (NmStateRequestEnum)(value);
                }
                // Steps past the end tag, or past a self-closing empty element, which leaves the
                // property unset.
                xmlReader.Read();
                return;
            }
        }

        #endregion XML Serialization
    }
    #endregion Class StateManagementNmActionItem
}
