/*
 * Models a J1939 suspect parameter number element that holds an optional variation point child and
 * an SPN string on top of the shared identifiable-object members. The child members are handled in
 * one fixed order (description, admin data, introduction, annotations, variation point) by
 * short-name lookup, deletion and visiting, and the visitor also starts with short-name fragments
 * and long name. Generic tools use the static type descriptor and the string-keyed get/set
 * methods, which try the base class first. XML writing and reading run base elements, then
 * VARIATION-POINT, then SPN, and both methods depend on that same order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    //This code has been generated automatically.

    /// <summary>This meta-class represents the ability to model a J1939 Suspect Parameter Number (SPN).</summary>
    public class DiagnosticJ1939Spn : AutosarIdentifiableObject, IDiagnosticJ1939Spn
    {


        #region Private Members        
        /// <summary>The private member for the VariationPoint.</summary>
        private IVariationPoint _variationPoint;


        /// <summary>The private member for the Spn.</summary>
        private string _spn;


        /// <summary>The type descriptor for this type.</summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion Private Members


        #region Constructors

        /// <summary>The standard constructor.</summary>
        public DiagnosticJ1939Spn()
            : base()
        {
        }


        /// <summary>The standard constructor.</summary>
        /// <param name="parent">The parent (owner) of this object.</param>
        public DiagnosticJ1939Spn(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>The constructor that sets the ShortName.</summary>
        /// <param name="shortName">The ShortName.</param>
        public DiagnosticJ1939Spn(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors


        #region IDiagnosticJ1939Spn Members        

        /// <summary>Gets or sets the VariationPoint.</summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored first and the new child is then re-parented to this object.
                // The cast assumes every IVariationPoint also implements IAutosarObjectBase, and
                // an InvalidCastException is thrown after the field is already set if it does not.
                // Assigning null clears the field and leaves the former child's ParentElement as
                // it was.
                _variationPoint = value;

                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        /// <summary>Gets or sets the Spn.</summary>
        public string Spn
        {
            get
            {
                return _spn;
            }
            set
            {
                // The check only reports a failure: a failing value submits a pattern-constraint
                // message to the global validator and is still stored below. This setter runs for
                // XML reads and for SetPropertyValue as well, so those inputs are validated too.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Spn", value, null));
                }

                _spn = value;
            }
        }
        #endregion IDiagnosticJ1939Spn Members        


        #region IAutosarReferrableObject Members

        /// <summary>Gets an object with the specified short name.</summary>
        /// <param name="shortName">The short name of the object to search for.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first non-null match wins, so a
                // short name found in Desc shadows the same name deeper in Annotations or the
                // variation point. Annotations is indexed without a null check, so it must always
                // be a non-null collection.
                IAutosarReferrableObject referrableObject;

                if (Desc != null)
                {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                if (AdminData != null)
                {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                if (Introduction != null)
                {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                referrableObject = Annotations[shortName];
                if (referrableObject != null) return referrableObject;

                if (VariationPoint != null)
                {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null) return referrableObject;
                }

                return null;
            }
        }

        #endregion


        #region Object Creation 

        /// <summary>Creates a VariationPoint object.</summary>        
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so any existing variation point is replaced and
            // the new one gets this object as its parent before it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion Object Creation        

        #region Visitor

        /// <summary>See torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descended into, so its whole subtree
            // disappears from traversal.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are checked, so MaxLevel limits child depth.
            // For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and only this
            // object itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level so the caller's next sibling is compared at the same depth. An
            // exception from a child visit skips this step.
            visitor.CurrentLevel--;
        }
        #endregion Visitor

        #region Type Descriptors

        /// <summary>Returns the type descriptor for this class.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in a static field shared by
                // all instances, so later calls return that same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticJ1939Spn));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-J-1939-SPN";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939Spn";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a J1939 Suspect Parameter Number (SPN).";
                    _typeDescriptor.RecommendedPackage = "DiagnosticJ1939Spns";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The realized-interface list names the interface helpers whose descriptors
                    // describe this class, including IHasVariationPoint, which supplies the
                    // VariationPoint property.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939SpnHelper.TypeDescriptor);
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

                    // Property descriptors are taken from the interface helpers' own descriptors,
                    // and lookups go by the names "VariationPoint" and "Spn".
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939SpnHelper.TypeDescriptor.PropertyDescriptors["Spn"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>See IAutosarOperable.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion Type Descriptors

        #region Get/Set Properties

        /// <summary>See IAutosarOperable.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence, and the found flag tells a known property
            // whose value is null apart from an unknown name.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
			{
			    found = true;
			    return VariationPoint;
            }
            else if (propertyName == "Spn")
			{
			    found = true;
			    return Spn;
            }

			// An unknown name reports found = false and returns null, so callers must check the
			// flag and not the return value.
			found = false;
			return null;
        }

        /// <summary>See IAutosarOperable.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
			{
			    // Both branches use 'as' casts, so a value of the wrong type becomes null and the
			    // method still returns true. For example, setting "Spn" to the int 5 gives 5 as
			    // string = null, and Spn is set to null through the validating setter.
			    VariationPoint = value as IVariationPoint;
			    return true;
            }
            else if (propertyName == "Spn")
			{
			    Spn = value as string;
			    return true;
            }

			return false;
        }
        #endregion Get/Set Properties

        #region Other Members

        /// <summary>See IAutosarObjectBase.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before any detach, the target recursively deletes its own children through the null
            // form and is flagged IsDeleted, so visitors skip it. This happens before membership
            // is tested, so an object that matches no branch is already emptied and flagged when
            // the exception below is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            // The last branch has no early return. A non-null object that matched nothing above
            // ends up in the else branch and the exception.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion Other Members

        #region XML Read and  Write 

        /// <summary>See Autosar.Foundation.IXmlFormat.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then VARIATION-POINT and SPN. This order has to
            // match ReadElementsFromXml, which only checks the current node and does not search
            // for elements out of order.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested instead of the property, and an empty string still produces an
            // empty SPN element.
            if (_spn != null)
            {
                xmlWriter.WriteStartElement("SPN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Spn);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>See Autosar.Foundation.IXmlFormat.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reader is expected to sit on the next child element after base reading. Each
            // branch is optional, and a missing element is skipped without error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns a new parented variation point, replacing
                // any existing one, before its content is read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader once more after the child has read itself, so the SPN test
                // sees the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPN")
            {
                // For an empty <SPN/> the setter is not called and Spn keeps its previous value.
                // Only the final Read then moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
					// The text node is checked before reading. ReadContentAsString stops on the
					// SPN end tag, and the Read after the if block moves past it.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SPN");
                    Spn = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion XML Read and  Write 
    }
}
