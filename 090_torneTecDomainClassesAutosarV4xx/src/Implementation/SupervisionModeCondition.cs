/*
 * A SupervisionModeCondition is an identifiable element that holds a collection of function-group
 * PHM state references, and this class plugs that collection into the shared object machinery.
 * That machinery covers a type descriptor, property access by name, a depth-limited visitor walk,
 * child deletion and reading and writing AUTOSAR XML. Each override first defers to the base class
 * and handles StateReferences only when the base did not. The reference collection is created on
 * first access with this object as its parent, so every path that touches it also creates it. The
 * companion collection class stores conditions, finds them by short name and makes itself the
 * ParentElement of each item added, inserted or set through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element defines a SupervisionModeCondition in the context of platform health management contribution.
	///
	/// Class <c>SupervisionModeCondition</c> implements the corresponding AUTOSAR meta-class <c>SupervisionModeCondition</c>.
	/// </summary>
	public class SupervisionModeCondition : AutosarIdentifiableObject, ISupervisionModeCondition
	{
		#region Attributes

		/// <summary>
		/// Stays null until the StateReferences getter first runs.
		/// </summary>
		private IFunctionGroupPhmStateReferenceCollection _stateReferences;

		#endregion // Attributes

		#region Constructor

		public SupervisionModeCondition()
		{
		}


		public SupervisionModeCondition(IAutosarObjectBase parent) : base(parent)
		{
		}

		public SupervisionModeCondition(string shortName) : base(shortName)
		{
		}

		#endregion // Constructor

		#region Interface

		public IFunctionGroupPhmStateReferenceCollection StateReferences
		{
			get {
				// Created on first read with this object as parent, so callers never see null. The
				// visitor, DeleteChild and the XML writer all go through this getter and so create
				// the collection.
				if (_stateReferences == null) {
					_stateReferences = new FunctionGroupPhmStateReferenceCollection(this);
				}
				return _stateReferences;
			}
		}
		#endregion // Interface


		#region Overridden members

		/// <summary>
		/// Searches Desc, AdminData, Introduction and then Annotations, in that order, and returns
		/// the first non-null hit. The state references are not searched, and the result is null
		/// when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get {
				IAutosarReferrableObject result;

				if (Desc != null) {
					result = Desc[shortName];
					if (result != null) {
						return result;
					}
				}

				if (AdminData != null) {
					result = AdminData[shortName];
					if (result != null) {
						return result;
					}
				}

				if (Introduction != null) {
					result = Introduction[shortName];
					if (result != null) {
						return result;
					}
				}

				result = Annotations[shortName];
				if (result != null) {
					return result;
				}
				return null;
			}
		}	

		/// <summary>
		/// A deleted object is skipped with all its children. Otherwise this object is visited at
		/// the current depth, and then the level is raised so each child is visited only while
		/// CurrentLevel &lt;= MaxLevel. For example, MaxLevel 0 visits this object but none of its
		/// children. Collections are visited only when non-empty, and single children only when
		/// non-null.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// ShortNameFragments
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				(ShortNameFragments as AutosarObjectCollection<IShortNameFragment>).AcceptVisitor(visitor, "ShortNameFragments");
			}
			// LongName
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				(LongName as AutosarObject).AcceptVisitor(visitor, "LongName");
			}
			// Desc
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				(Desc as AutosarObject).AcceptVisitor(visitor, "Desc");
			}
			// AdminData
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				(AdminData as AutosarObject).AcceptVisitor(visitor, "AdminData");
			}
			// Introduction
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				(Introduction as AutosarObject).AcceptVisitor(visitor, "Introduction");
			}
			// Annotations
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				(Annotations as AutosarObjectCollection<IAnnotation>).AcceptVisitor(visitor, "Annotations");
			}
			// StateReferences
			if (visitor.CurrentLevel <= visitor.MaxLevel && StateReferences.Count > 0) {
				(StateReferences as AutosarObjectCollection<IFunctionGroupPhmStateReference>).AcceptVisitor(visitor, "StateReferences");
			}
			// Restores the depth so the caller's next siblings are visited at the original level.
			visitor.CurrentLevel--;
		}


		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in _typeDescriptor. Of the properties, only
		/// StateReferences is added here, taken from the interface helper's descriptor. The
		/// inherited part is linked through BaseTypeDescriptor.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(SupervisionModeCondition));
					_typeDescriptor.XsdName = "SUPERVISION-MODE-CONDITION";
					_typeDescriptor.QualifiedName = "SupervisionModeCondition";
					_typeDescriptor.Description = "This element defines a SupervisionModeCondition in the context of platform health management contribution.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisionModeConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISupervisionModeConditionHelper.TypeDescriptor.PropertyDescriptors["StateReferences"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base chain answers first. "StateReferences" is checked only when the base reports it
		/// did not find the name, and any other name yields found = false and null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return value;
			}
			if (propertyName == "StateReferences") {
				found = true;
				return StateReferences;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once any level has handled the name. For StateReferences, value must be an
		/// IEnumerable&lt;IFunctionGroupPhmStateReference&gt;; otherwise the as-cast gives null and
		/// the foreach throws.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == "StateReferences") {
				// Clearing first makes the assignment a replacement of the whole list, not a
				// merge.
				StateReferences.Clear();
				foreach (IFunctionGroupPhmStateReference item in (value as IEnumerable<IFunctionGroupPhmStateReference>)) {
					StateReferences.Add(item);
				}
				return true;
			}
			return false;
		}


		/// <summary>
		/// With null, no branch returns early, so every child slot is cleared and every collection
		/// is emptied. With an object, that object first deletes its own children and is marked
		/// deleted. It is then removed from the first slot or collection that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted)) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || StateReferences.Contains(objectToBeDeleted as IFunctionGroupPhmStateReference)) {
				StateReferences.DeleteChild(objectToBeDeleted);
				// Returns for both null and a match. So the exception below is reached only for a
				// non-null object that is not a child.
				return;
			}
			
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Inherited elements are written first. The STATE-REFERENCES wrapper is written only when
		/// at least one reference exists, and each reference gets its own
		/// FUNCTION-GROUP-PHM-STATE-REFERENCE element in the AUTOSAR namespace.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// StateReferences
			if (StateReferences.Count > 0) {
				xmlWriter.WriteStartElement("STATE-REFERENCES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (FunctionGroupPhmStateReference item in StateReferences) {
					xmlWriter.WriteStartElement("FUNCTION-GROUP-PHM-STATE-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Runs after the base has read the inherited elements, and acts only if the reader now
		/// sits on a STATE-REFERENCES element. Each FUNCTION-GROUP-PHM-STATE-REFERENCE child
		/// becomes a new reference via AddNew. The loop ends at the matching end tag.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// StateReferences
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE-REFERENCES")) {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FUNCTION-GROUP-PHM-STATE-REFERENCE")) {
							StateReferences.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "STATE-REFERENCES")) {
							break;
						} else {
							// This branch does not advance the reader itself, so the loop's
							// progress over unexpected nodes depends on this helper.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STATE-REFERENCES");
						}
					}
				}
				// Steps past the closing tag, or past the element itself when it was written as
				// <STATE-REFERENCES/>.
				xmlReader.Read();
			}
		}

		#endregion // Overridden members	

	} // SupervisionModeCondition

	/// <summary>
	///
	/// Class <c>SupervisionModeConditionCollection</c> implements a collection for instances of <c>SupervisionModeCondition</c>.
	/// </summary>
	public class SupervisionModeConditionCollection : AutosarObjectCollection<ISupervisionModeCondition>, ISupervisionModeConditionCollection
	{
		#region Constructors

		public SupervisionModeConditionCollection() 
		{
		}

		public SupervisionModeConditionCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors


		#region ISupervisionModeConditionCollection interface

		/// <summary>
		/// Uses a linear search by ShortName and returns the first match, or null. The setter
		/// replaces the first match, or removes it when value is null. When nothing matches, a
		/// non-null value is appended and a null value changes nothing.
		/// </summary>
		public ISupervisionModeCondition this[string shortName] {
			get {
				foreach (ISupervisionModeCondition item in this) {
					if (item.ShortName == shortName) {
						return item;
					}
				}
				return null;
			}
			set 
			{
				for (int i = 0; i < Count; i++) {
					if (this[i].ShortName == shortName) {
						if (value != null) {
							this[i] = value;
							
							((AutosarObject)value).ParentElement = this;
						}
						else {
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null) {
					Add(value);
					((AutosarObject)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Hides the base Add so that items added through this type get the collection as
		/// ParentElement. The item must be an AutosarObject or the cast throws, and calls made
		/// through a base-typed reference bypass this method.
		/// </summary>
		public new void Add(ISupervisionModeCondition item)
		{
			base.Add(item);
			
			((AutosarObject)item).ParentElement = this;
		}

		/// <summary>
		/// The new object is added, and so parented, before its short name is set. A null shortName
		/// leaves the name as the factory created it.
		/// </summary>
		public ISupervisionModeCondition AddNew(string shortName = null)
		{
			ISupervisionModeCondition newObject = V4xxMain.Factory.CreateSupervisionModeCondition();
			Add(newObject);
			if (shortName != null) {
				newObject.ShortName = shortName;
			}
			return newObject;
		}

		/// <summary>
		/// Hides the base Insert for the same reason as Add: the inserted item gets the collection
		/// as its parent.
		/// </summary>
		public new void Insert(int index, ISupervisionModeCondition item)
		{
			base.Insert(index, item);
			
			((AutosarObject)item).ParentElement = this;
		}

		#endregion // ISupervisionModeConditionCollection interface
			
		#region ISortableCollection interface

		/// <summary>
		/// Explicit interface implementation that delegates to the base Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion // ISortableCollection

	} // SupervisionModeConditionCollection

} // torneTec.DomainClasses.Autosar.V4xx.Implementation
