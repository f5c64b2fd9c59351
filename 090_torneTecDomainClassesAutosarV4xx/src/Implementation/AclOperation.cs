/*
 * Models an operation that can be performed on model objects, and keeps it in step with three
 * outside views of the same data. Two child collections are created lazily on first read, so
 * callers never see null. A string-keyed property table (GetPropertyValue/SetPropertyValue)
 * exposes the fields, and a depth-limited visitor walk covers the children. The class also reads
 * and writes XML, where WriteElementsAsXml and ReadElementsFromXml must handle the optional
 * elements in the same fixed order, each after the base class's elements. DeleteChild detaches
 * children, and a single static TypeDescriptor describes the class to reflection-style callers.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public  class AclOperation: AutosarIdentifiableObject, IAclOperation
	{
    #region Fields

		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IAclOperationObjectRefCollection _impliedOperationRefs;

		#endregion

        #region Constructors

		public AclOperation() {
		}

		public AclOperation(IAutosarObjectBase parent) : base(parent) {
		}

		public AclOperation(string shortName) : base(shortName) {
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter points a non-null value's ParentElement at this operation, so a point taken
		/// from another owner now reports this one as its parent.
		/// </summary>
		public IVariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null)
					((IAutosarObjectBase)value).ParentElement = this;
			}
		}
		/// <summary>
		/// Created on first read and owned by this operation, so the getter never returns null;
		/// even a lookup or a Count check may allocate an empty collection.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys {
			get {
				if (_blueprintPolicys == null)
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				return _blueprintPolicys;
			}
		}
		public string ShortNamePattern {
			get {
				return _shortNamePattern;
			}
			set {
				_shortNamePattern = value;
			}
		}
		/// <summary>
		/// Built lazily like BlueprintPolicys, with this operation as the owning parent.
		/// </summary>
		public IAclOperationObjectRefCollection ImpliedOperationRefs {
			get {
				if (_impliedOperationRefs == null)
					_impliedOperationRefs = new AclOperationObjectRefCollection(this);
				return _impliedOperationRefs;
			}
		}

		#endregion

		#region Indexer

		/// <summary>
		/// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
		/// VariationPoint, then BlueprintPolicys. The first non-null match wins, and null means no
		/// searched child knows the name. ImpliedOperationRefs is not searched.
		/// </summary>
		public override IAutosarReferrableObject this [string shortName] {
			get {
				IAutosarReferrableObject foundObject;
				if (Desc != null) {
					foundObject = Desc[shortName];
					if (foundObject != null)
						return foundObject;
				}
				if (AdminData != null) {
					foundObject = AdminData[shortName];
					if (foundObject != null)
						return foundObject;
				}
				if (Introduction != null) {
					foundObject = Introduction[shortName];
					if (foundObject != null)
						return foundObject;
				}
				foundObject = Annotations[shortName];
				if (foundObject != null)
					return foundObject;
				if (VariationPoint != null) {
					foundObject = VariationPoint[shortName];
					if (foundObject != null)
						return foundObject;
				}
				// This read goes through the lazy getter, so it creates an empty policy collection
				// if none exists yet.
				foundObject = BlueprintPolicys[shortName];
				if (foundObject != null)
					return foundObject;
			return null;
				}
		}

		#endregion

		#region CreateXXX Methods

		/// <summary>
		/// Assigns through the VariationPoint setter, so any existing point is replaced and the new
		/// one gets this operation as its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint() {

			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region IVisitable Members

		/// <summary>
		/// A deleted object is skipped together with its whole subtree. Children are visited only
		/// while the incremented level is still at most MaxLevel: if CurrentLevel is 2 and MaxLevel
		/// is 2, the increment makes it 3 and no child is visited. The final decrement restores the
		/// level for the caller's next sibling.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null) {

			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ImpliedOperationRefs.Count > 0)
				ImpliedOperationRefs.AcceptVisitor(visitor, "ImpliedOperationRefs");
		visitor.CurrentLevel--;
		}

		#endregion
		
		#region IAutosarObject Members

		/// <summary>
		/// Shared by all instances and built on the first access to TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public new static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (AclOperation));
					_typeDescriptor.XsdName = "ACL-OPERATION";
					_typeDescriptor.QualifiedName = "AclOperation";
					_typeDescriptor.Description = "This meta class represents the ability to denote a particular operation which may be performed on objects in an AUTOSAR model.";
					_typeDescriptor.RecommendedPackage = "AclOperations";

					// Links to the base descriptor so inherited properties are found through the
					// chain rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAclOperationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Reuses the property descriptors already defined by the interface helpers,
					// looked up by property name.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IAclOperationHelper.TypeDescriptor.PropertyDescriptors["ImpliedOperationRefs"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor() {
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class resolves inherited names first. Only when it reports not found are this
		/// class's four names checked, and an unknown name ends with found reset to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found) {
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return retVal;
			if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys") {
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern") {
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "ImpliedOperationRefs") {
				found = true;
				return ImpliedOperationRefs;
			}
			found = false;
			return null;
		}


		/// <summary>
		/// A false return means the name is unknown at this level, which lets the base/derived
		/// chain fall through. Collection properties are replaced wholesale: cleared, then refilled
		/// from the given sequence in order.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value) {
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys") {
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)) {
					BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern") {
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "ImpliedOperationRefs") {
				ImpliedOperationRefs.Clear();
				foreach (IAclOperationObjectRef item in (value as IEnumerable<IAclOperationObjectRef>)) {
					ImpliedOperationRefs.Add(item);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// A non-null child first has its own children deleted, through a null argument, and is
		/// flagged IsDeleted before it is detached here.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {

			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (ReferenceEquals(LongName, objectToBeDeleted))) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}					
			if (objectToBeDeleted == null || (ReferenceEquals(Desc, objectToBeDeleted))) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}					
			if (objectToBeDeleted == null || (ReferenceEquals(AdminData, objectToBeDeleted))) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}					
			if (objectToBeDeleted == null || (ReferenceEquals(Introduction, objectToBeDeleted))) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}					
			if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation))) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (ReferenceEquals(VariationPoint, objectToBeDeleted))) {
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (ImpliedOperationRefs.Contains(objectToBeDeleted as IAclOperationObjectRef))) {
				ImpliedOperationRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This last branch returns even for a null argument, so deleting every child ends here
			// without reaching the exception.
			if (objectToBeDeleted == null || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))) {
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				return;
			}

            //Object to be deleted is not a child.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Elements follow the base class's elements in a fixed order: VARIATION-POINT,
		/// BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IMPLIED-OPERATION-REFS. ReadElementsFromXml
		/// expects this same order. Null values and empty collections produce no element.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Each policy is written in collection order inside an element named for its concrete
			// kind. The inner loops write runs of the same kind, and the outer loop repeats while
			// the last advance found another item.
			if(BlueprintPolicys.Count > 0) {
				xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAtpBlueprint_BlueprintPolicy> itemsEnRtor = BlueprintPolicys.GetEnumerator();
				bool goToNext = itemsEnRtor.MoveNext();
				while (goToNext) {
					goToNext = false;
					while(itemsEnRtor.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)itemsEnRtor.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						goToNext = itemsEnRtor.MoveNext();
					}
					while(itemsEnRtor.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)itemsEnRtor.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						goToNext = itemsEnRtor.MoveNext();
					}
					while(itemsEnRtor.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)itemsEnRtor.Current;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						goToNext = itemsEnRtor.MoveNext();
					}
				}					
				xmlWriter.WriteEndElement();
			}
			// Checks the field rather than a collection, so an empty string still produces an
			// empty SHORT-NAME-PATTERN element, while null produces none.
			if (_shortNamePattern != null) {
				xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if(ImpliedOperationRefs.Count > 0) {
				xmlWriter.WriteStartElement(@"IMPLIED-OPERATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAclOperationObjectRef item in ImpliedOperationRefs) {
					xmlWriter.WriteStartElement(@"IMPLIED-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional element is tested once, in the order the writer emits them. After each
		/// one, a Read steps past its end tag so the next test sees the following sibling.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT")) {
				VariationPoint = CreateVariationPoint();	
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
				// For an empty element such as <BLUEPRINT-POLICYS/>, the loop is skipped and only
				// the trailing Read runs.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// The loop consumes one child per pass and ends only at the matching end tag.
					// Any other node goes to HandleUnexpectedXmlNode.
					while (true) { 
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")) {
							(BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")) {
							(BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")) {
							(BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) {
							break;
                        } else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SHORT-NAME-PATTERN")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// An empty SHORT-NAME-PATTERN element skips this, so ShortNamePattern keeps
					// its previous value.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "IMPLIED-OPERATION-REFS")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) { 
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "IMPLIED-OPERATION-REF")) {
							(ImpliedOperationRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "IMPLIED-OPERATION-REFS")) {
							break;
                        } else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLIED-OPERATION-REFS");
                    }
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
