/*
 * Models a diagnostic request-file-transfer class element. It holds an optional variation point, a
 * lazily created access-permission reference and an optional validity value, and plugs them into
 * the shared object-model machinery. The indexer, AcceptVisitor, DeleteChild and the property
 * accessors combine the inherited members with the ones declared here. The base handles its part
 * first in GetPropertyValue, SetPropertyValue and the XML methods. Serialization extends the base
 * in a fixed element order: VARIATION-POINT, ACCESS-PERMISSION-REF, then
 * ACCESS-PERMISSION-VALIDITY, with enum names mapped between underscores and hyphens. A static
 * TypeDescriptor, built on first access, describes the type for generic property access.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#region namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>
    /// Diagnostic Request File transfer class, which realizes the "File transfer" specialization for requests. Optionally contain different access permissions.
    /// </para>
    /// <para>
    /// Tags: atp.recommendedPackage=DiagnosticRequestFileTransfers
    /// </para>
    /// </summary>
    [Serializable]
    public class DiagnosticRequestFileTransferClass : AutosarIdentifiableObject, IDiagnosticRequestFileTransferClass 
    {
        #region Members

        /// <summary>
        /// Optional member. The setter makes this element the parent of any non-null point assigned
        /// to it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of AccessPermissionRef, so that getter never returns null.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// The stored enum counts only while _hasAccessPermissionValidity is true; the flag, not
        /// the enum's default value, tells whether a value was set.
        /// </summary>
        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
        private bool _hasAccessPermissionValidity = false;
        /// <summary>
        /// Shared by all instances and filled lazily by the static TypeDescriptor property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor of DiagnosticRequestFileTransferClass.
        /// </summary>
        public DiagnosticRequestFileTransferClass()
        {
        }

        /// <summary>
        /// Constructor of DiagnosticRequestFileTransferClass that takes a parent.
        /// </summary>
        public DiagnosticRequestFileTransferClass(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor of DiagnosticRequestFileTransferClass that takes a shortName.
        /// </summary>
        public DiagnosticRequestFileTransferClass(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>
        /// Variation point of this element. Used for product line development.
        /// </para>
        /// <para>
        /// Tags: xml.name=VARIATION-POINT
        /// </para>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            { 
                _variationPoint = value;
                // The parent link is set only for a non-null value, so assigning null simply
                // clears the member.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>
        /// (ordered) The reference represents a DiagnosticAccessPermission describing the permissions necessary to access the according ClientServerOperation or ParameterDataPrototype with the respective DiagnosticService. If multiple DiagnosticAccessPermissions are referenced and no AccessPermissionValidity is specified, an or-based semantic is assumed. The order of multiple access permission references is in descending permission order (i.e. the most permissive permission is reference first).
        /// </para>
        /// <para>
        /// Tags: xml.name=ACCESS-PERMISSION-REF; xml.sequenceOffset=-40
        /// </para>
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // Lazily creates an empty reference with this element as its parent. The property
                // has no setter, and SetPropertyValue rejects writes to it.
                if (_accessPermissionRef == null) _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// <para>
        /// This attribute determines how multiple references to AccessPermissions are interpreted by the tester. The values have the following semantic: and => all given accesspermission instances must be enabled to enable the tester to perform the diagnostic service. xor => exactly one of the access permission instance must be enabled to enable the tester to perform the diagnostic service. or => at least one of the given access permissions must be enabled to enable the tester to perform the diagnostic service.
        /// </para>
        /// <para>
        /// Tags: xml.name=ACCESS-PERMISSION-VALIDITY
        /// </para>
        /// </summary>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get 
            {
                // Reading before any assignment throws instead of returning the enum's default.
                // GetPropertyValue and WriteElementsAsXml check HasAccessPermissionValidity first
                // to avoid this.
                if (HasAccessPermissionValidity == false) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRequestFileTransferClass.AccessPermissionValidity' failed. A value must be assigned first.");
                return _accessPermissionValidity; 
            }
            // Any assignment also marks the value as present.
            set { _accessPermissionValidity = value; HasAccessPermissionValidity = true; }
        }
        
        /// <summary>
        /// Setting this to false hides the stored value without clearing the field;
        /// SetPropertyValue uses that to unset the property when given null.
        /// </summary>
        public bool HasAccessPermissionValidity
        {
            get { return _hasAccessPermissionValidity; }
            set { _hasAccessPermissionValidity = value; }
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Resolves a short name by asking child members in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. The first non-null hit wins, and null
        /// means no member knows the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null) return obj;
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null) return obj;
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null) return obj;
                }
 
                obj = Annotations[shortName];
                if (obj != null) return obj;

                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null) return obj;
                }

                return null;
            }
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. Going through
        /// the property setter makes this element its parent. ReadElementsFromXml uses this when it
        /// meets a VARIATION-POINT element.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Accepts a visitor. Visits the passed visitor with the current instance.
        /// Handles the recoursive visits of all document children also based on the settings of the visitor.
        /// </summary>
        ///<param name="visitor">The visitor.</param>
        /// <param name="role">The aggregation role the substituted object fills.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // return directly if deleted
            if (IsDeleted) { return; }

            // The visitor sees this element before any of its children.
            visitor.Visit(this, role);
            
            // Depth is raised once for all children and restored at the end, and each child is
            // visited only while CurrentLevel is at most MaxLevel. For example, if CurrentLevel is
            // 0 on entry and MaxLevel is 0, it becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            
            #region visit ShortNameFragments
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((AutosarObjectBase) this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            #endregion
            #region visit LongName
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName!= null)
            {
                ((AutosarObjectBase) this.LongName).AcceptVisitor(visitor, "LongName");
            }
            #endregion
             #region visit Desc
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc!= null)
            {
                ((AutosarObjectBase) this.Desc).AcceptVisitor(visitor, "Desc");
            }
            #endregion
            #region visit AdminData
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData!= null)
            {
                ((AutosarObjectBase) this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            #endregion
            #region visit Introduction
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction!= null)
            {
                ((AutosarObjectBase) this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            #endregion
            #region visit Annotations
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((AutosarObjectBase) this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            #endregion
            #region visit VariationPoint
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint!= null)
            {
                ((AutosarObjectBase) this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            #endregion
            #region visit AccessPermissionRef
            // The AccessPermissionRef getter creates the reference if needed, so this null check
            // always passes and the reference is visited whenever the depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null)
            {
                ((AutosarObjectBase)this.AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }
            #endregion
           // Restores the caller's depth, so elements visited after this one see the same level.
           visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first access and cached in the static field. It records the XML name, the
        /// base descriptor, the realized interface descriptors and the three local property
        /// descriptors, which are taken from the interface helpers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestFileTransferClass));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Request File transfer\" diagnostic service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestFileTransfers";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestFileTransferClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties are looked up first; the three local names are compared only if the base
        /// reports not found. found tells a null value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }
            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                // An unset validity is reported as null instead of letting the getter throw.
                if (HasAccessPermissionValidity == false) return null;
                return AccessPermissionValidity;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled, by the base or here, and false for an unknown
        /// name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast, which
                // clears the member.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // The reference object cannot be replaced by name; it is filled through the object
                // the property returns, as ReadElementsFromXml does.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestFileTransferClass.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "AccessPermissionValidity")
            {
                // Null unsets the optional value. Otherwise the value is unboxed, so an object of
                // another type throws InvalidCastException.
                if (value == null) { HasAccessPermissionValidity = false; return true; }
                AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A specific child is first emptied recursively and flagged as deleted, then detached
            // from whichever member holds it.
            if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With null, every branch runs in turn and clears all members. With an object, the
			// first matching branch detaches it and returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
                LongName = null; ;
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
                Desc = null; ;
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
                AdminData = null; ;
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
                Introduction = null; ;
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
			}
			// This is the last member checked and it returns in both cases, so reaching the throw
			// means a non-null object matched no member.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
                VariationPoint = null; ;
                return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first, then the local ones in the order the reader expects
        /// them.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it has a non-empty target path, so a reference
            // that was created but never filled produces no element.
            if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAccessPermissionValidity)
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a name
                // such as A_B is written as A-B. ReadElementsFromXml reverses this.
                xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the local elements in the same fixed order the writer uses. Each element is
        /// optional and is consumed only if the reader is positioned on it at that point.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader after the child has read its content, so the next check sees
                // the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
            {
                // An empty element carries no text and leaves the property unset.
                if (! xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    DiagnosticAccessPermissionValidityEnum accessPermissionValidity;
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, the property is not assigned and stays unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out accessPermissionValidity, this, "AccessPermissionValidity"))
                    {
                        AccessPermissionValidity = accessPermissionValidity;
                    }
                }
                // Steps past the end tag, or past the empty element itself.
                xmlReader.Read();
            }
        }

        #endregion
    }
}

#endregion
