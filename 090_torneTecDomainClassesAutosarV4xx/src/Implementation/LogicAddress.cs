/*
 * Holds a DoIP logical address as a string, plus an optional variation point, on top of the name,
 * description, admin-data, introduction and annotation children of the identifiable base. It plugs
 * these into the shared object-model protocols: short-name lookup, visitor traversal, property
 * access by name, child deletion and XML element reading and writing. Setting the variation point
 * also sets that object's parent to this element. The Address setter reports values that fail the
 * integer facet check to the validator but stores them anyway. The static type descriptor is built
 * once, on first access, and then shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Linq;
    using System.Xml;
    
    /// <summary>
    /// The logical DoIP address. This element shall only be used for DoIP (Diagnosis over IP).
    /// </summary>
    /// <remarks>
    /// [LifeCycleStatus = REMOVED!!!]
    /// </remarks>
    public class LogicAddress : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ILogicAddress, IHasVariationPoint
    {
        /// <summary>
        /// Instantiates a new LogicAddress.
        /// </summary>
        public LogicAddress() : 
                base()
        {
        }
        
        /// <summary>
        /// Instantiates a new LogicAddress.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public LogicAddress(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Instantiates a new LogicAddress.
        /// </summary>
        /// <param name="shortName">The value for the attribute 'ShortName', 
        /// which is mandatory by definition of this element.</param>
        public LogicAddress(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Backing field for Address; while it is null, WriteElementsAsXml writes no ADDRESS
        /// element.
        /// </summary>
        private string _address;
        
        /// <summary>
        /// The logical address as four hexadecimal characters (UWORD).
        /// </summary>
        /// <remarks>
        /// I.e. this is the lower part or target part of the DoIP address -- in contrast to the DoIP topology address (network address).
        /// </remarks>
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                // Validation only reports: a value failing the integer facet check sends a
                // pattern-constraint message naming this element's path and "Address", and the
                // next line still stores the value, so a file read with a bad address keeps that
                // text.
                if (!DomainClassHelpers.CheckIntegerFacets(value)) {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Address", value, null));
                }
                this._address = value;
            }
        }
        
        private IVariationPoint _variationPoint;
        
        /// <summary>
        /// This condition ([variationPoint]) describes when the parent of this
        /// condition can be included in the final, prepared system.  So if for
        /// instance the goal is to fold a number of PARAMETER into a single
        /// ECU, without using a default configuration EcuConfiguration element,
        /// then this condition can be used to configure the folded PARAMETER
        /// versions to exist on the ECU and thus to exist after
        /// pre-configuration has been run.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The field is assigned before the parent link, and a null value only clears the
                // field, so a variation point replaced or cleared here keeps its old
                // ParentElement.
                this._variationPoint = value;
                if ((value != null)) {
                    ((IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the object with the specified short name, if it is a property of this object or a child, etc.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint) and the first non-null hit wins, so a name found
                // under Desc hides the same name under Annotations; LongName and
                // ShortNameFragments are not searched.
                IAutosarReferrableObject result;
                // Desc
                if ((this.Desc != null)) {
                    result = ((IAutosarObject)(this.Desc))[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                // AdminData
                if ((this.AdminData != null)) {
                    result = ((IAutosarObject)(this.AdminData))[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                // Introduction
                if ((this.Introduction != null)) {
                    result = ((IAutosarObject)(this.Introduction))[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                // Annotations
                result = this.Annotations[shortName];
                if ((result != null)) {
                    return result;
                }
                // VariationPoint
                if ((this.VariationPoint != null)) {
                    result = ((IAutosarObject)(this.VariationPoint))[shortName];
                    if ((result != null)) {
                        return result;
                    }
                }
                // Null means no child yielded a match; this object's own short name is not
                // compared here.
                return null;
            }
        }
        
        public IVariationPoint CreateVariationPoint()
        {
            // The new object goes through the VariationPoint setter, so it replaces any existing
            // one and gets this element as its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped with its whole subtree, and the visitor is never called
            // for it.
            if (this.IsDeleted) {
                return;
            }
            visitor.Visit(this, role);
            // Depth is raised before the children are tried, and each child is visited only while
            // CurrentLevel <= MaxLevel; with MaxLevel 0 the level becomes 1, so only this object
            // itself is visited.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0))) {
                ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null))) {
                ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null))) {
                ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restoring the level lets the parent's following siblings be visited at the same
            // depth as this object.
            visitor.CurrentLevel--;
        }
        
        private static ITypeDescriptor _typeDescriptor;
        
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and cached in the static field;
                // later calls return the same instance.
                if ((LogicAddress._typeDescriptor == null)) {
                    LogicAddress._typeDescriptor = new TypeDescriptor(typeof(LogicAddress));
                    LogicAddress._typeDescriptor.XsdName = "LOGIC-ADDRESS";
                    LogicAddress._typeDescriptor.QualifiedName = "LogicAddress";
                    LogicAddress._typeDescriptor.Description = "The logical DoIP address. This element shall only be used for DoIP (Diagnosis over IP). [LifeCycleStatus = REMOVED!!!]";
                    LogicAddress._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // Marks the type as removed, matching the status text in the description.
                    LogicAddress._typeDescriptor.LifeCycleStatus = "removed";
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(ILogicAddressHelper.TypeDescriptor);
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    LogicAddress._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the two properties this class adds are listed; the inherited ones
                    // belong to the base descriptor linked above.
                    LogicAddress._typeDescriptor.PropertyDescriptors.Add(ILogicAddressHelper.TypeDescriptor.PropertyDescriptors["Address"]);
                    LogicAddress._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return LogicAddress._typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return LogicAddress.TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so a base property of the same name would take precedence
            // over the two checked here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) {
                return result;
            }
            if ((propertyName == "Address")) {
                found = true;
                return this.Address;
            }
            if ((propertyName == "VariationPoint")) {
                found = true;
                return this.VariationPoint;
            }
            // found set to false tells an unknown name apart from a known property whose value is
            // null, since both return null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names the base accepts never reach the checks below; false means no property of that
            // name exists.
            if (base.SetPropertyValue(propertyName, value)) {
                return true;
            }
            if ((propertyName == "Address")) {
                // The as cast turns a non-string value into null, so a wrongly typed value clears
                // Address instead of throwing.
                this.Address = value as string;
                return true;
            }
            if ((propertyName == "VariationPoint")) {
                // A value that is not an IVariationPoint clears the variation point in the same
                // way.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null)) {
                // Passing null makes the child clear all of its own children before it is marked
                // deleted, which the visitor then uses to skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) {
                ((IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.LongName == objectToBeDeleted))) {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Desc == objectToBeDeleted))) {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.AdminData == objectToBeDeleted))) {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.Introduction == objectToBeDeleted))) {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Annotations.Contains(objectToBeDeleted as IAnnotation))) {
                ((IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.VariationPoint == objectToBeDeleted))) {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that matches no child slot, because with a null
            // argument the VariationPoint branch above always returns.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first and then ADDRESS before VARIATION-POINT;
            // ReadElementsFromXml expects this same order.
            base.WriteElementsAsXml(xmlWriter);
            // Address
            if ((this._address != null)) {
                xmlWriter.WriteStartElement("ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Address);
                xmlWriter.WriteEndElement();
            }
            // VariationPoint
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed its elements, ADDRESS is tested only at the current node
            // and then VARIATION-POINT, so a file with VARIATION-POINT first leaves its ADDRESS
            // unread by this method.
            base.ReadElementsFromXml(xmlReader);
            // Address
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADDRESS"))) {
                // For an empty <ADDRESS/>, Address keeps its current value, and the single Read
                // below moves past the tag.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS");
                    // ReadContentAsString consumes the text and leaves the reader on the end tag,
                    // which the following Read steps past.
                    this.Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // VariationPoint
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // Any existing variation point is replaced by a fresh one before its content is
                // read; the Read after that moves one node past where ReadFromXml leaves the
                // reader.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
