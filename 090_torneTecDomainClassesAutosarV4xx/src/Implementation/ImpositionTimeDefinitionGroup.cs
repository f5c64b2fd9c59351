using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IImpositionTimeDefinitionGroup"/>.
	/// </summary>
	public class ImpositionTimeDefinitionGroup : AutosarIdentifiableObject, IImpositionTimeDefinitionGroup
	{

		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IImpositionTimeCollection _impositionTimes;

		#region Constructors and initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="ImpositionTimeDefinitionGroup"/> class.
		/// </summary>
		public ImpositionTimeDefinitionGroup()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImpositionTimeDefinitionGroup"/> class.
		/// </summary>
		/// <param name="parent">The parent of the object.</param>
		public ImpositionTimeDefinitionGroup(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImpositionTimeDefinitionGroup"/> class.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public ImpositionTimeDefinitionGroup(string shortName) : base(shortName)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Represents the variability for this object.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:aggregated, isAttribute = false</remarks>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The parent link is set only for a non-null value; clearing the property leaves
				// the old variation point still pointing at this object.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The data collection for BluePrintPolicys.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:aggregated, isAttribute = false</remarks>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation means the getter never returns null, so callers may add without
				// checking; the collection is built with this object as its owner.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// This human readable text is intended to give an example what the instance name string(s) for an instantiation of the blueprint are expected to look like. The String is intended to support a (semi-)automatism for checking the validity of the instance names; the concrete syntax of the pattern does not belong to this meta-model. If multiple ARPackages are used to structure the overall system, the short name pattern shall support the fully qualified pattern where the lowest package level is prepended by ‘/’. This is intended to improve consistency checking, regardless of how the system is structured with ARPackages, here are some examples which introduce pseudo regular expressions. A shortNamePattern is composed of one or more shortNameComponents.                                                                                                                                       * Foo<n>Bar<m>,     * /Fu/<n>Bar,     * Whoa<m>Bounds.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:explicit, isAttribute = false</remarks>
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		/// <summary>
		/// A data collection for ImpositionTime.
		/// </summary>
		/// <remarks>namespace: SCA::IMPOSITION-TIME-DEFINITION-GROUP; kind:aggregated, isAttribute = false</remarks>
		public IImpositionTimeCollection ImpositionTimes
		{
			get
			{
				// Same lazy rule as BlueprintPolicys: the first read creates an empty collection
				// owned by this group.
				if (_impositionTimes == null)
				{
					_impositionTimes = new ImpositionTimeCollection(this);
				}
				return _impositionTimes;
			}
		}

		#endregion

		#region Overridden properties

		/// <summary>
		/// Gets an item from the different collections by short name.
		/// </summary>
		/// <param name="shortName">Short name of the item to be found.</param>
		/// <returns>Item with the given short name or <c>null</c> if not found.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order matters when names collide: the first non-null match wins, so
				// imposition times shadow Desc, AdminData, Introduction, annotations, the
				// variation point and blueprint policies, in that order.
				IAutosarReferrableObject item = ImpositionTimes[shortName];
				if (item != null) return item;
				if (Desc != null) {
					item = Desc[shortName];
					if (item != null) return item;
				}
				if (AdminData != null) {
					item = AdminData[shortName];
					if (item != null) return item;
				}
				if (Introduction != null) {
					item = Introduction[shortName];
					if (item != null) return item;
				}
				item = Annotations[shortName];
				if (item != null) return item;
				if (VariationPoint != null)
				{
					item = VariationPoint[shortName];
					if (item != null) return item;
				}
				// Reading BlueprintPolicys here always allocates the collection, even when nothing
				// else touches it.
				item = BlueprintPolicys[shortName];
				if (item != null) return item;

				// Null means no child collection or object holds the short name; callers cannot
				// tell an empty group from a miss.
				return null;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates a new variation point for this object.
		/// </summary>
		/// <returns>The new variation point.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property instead of the field makes the new variation point
			// record this object as its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor having a visitor design pattern.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		/// <param name="role">The role of the object within its parent object.</param>
		/// <remarks>
		/// For more details on the visitor design pattern,
		/// see (Gamma, et al., Design Patterns : Elements of Reusable Object-Oriented Software).
		/// </remarks>
		public override  void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			// Call Visit method of the concrete visitor implementation.
			visitor.Visit(this, role);
			// CurrentLevel is raised before the children and lowered after them, so every child
			// sees one level deeper; each child is visited only while that depth stays within
			// MaxLevel.
			visitor.CurrentLevel++;
			// Children are visited in a fixed order; a visitor that depends on the order sees
			// inherited members first, then the variation point, blueprint policies and imposition
			// times.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && BlueprintPolicys.Count > 0)
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && ImpositionTimes.Count > 0)
				ImpositionTimes.AcceptVisitor(visitor, "ImpositionTimes");
			// This decrement must run on every path that incremented, or the depth of later
			// siblings is off by one.
			visitor.CurrentLevel--;
		}
		#endregion


		#region Type descriptor implementation

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets a type descriptor related to this object type.
		/// </summary>
		[SuppressMessage("Info", "MA0049:TypeDescriptor_GetInstanceCallsGenericGetTypeDescriptor", Justification = "CTS throws an exception if member class and interfaces are not resolved via this method.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once per type and cached in a static field; concurrent first reads may
				// each build one, and the last assignment wins.
				if (_typeDescriptor == null)
				{

					_typeDescriptor = new TypeDescriptor(typeof(ImpositionTimeDefinitionGroup));
					_typeDescriptor.XsdName = "IMPOSITION-TIME-DEFINITION-GROUP";
					_typeDescriptor.QualifiedName = "ImpositionTimeDefinitionGroup";
					_typeDescriptor.Description = "This meta class represents the ability to define the imposition times and properties of one particular imposition time.";
					_typeDescriptor.RecommendedPackage = "ImpositionTimeDefintionGroups";
					// The base descriptor links this type to the inherited properties, so only the
					// four own properties are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeDefinitionGroupHelper.TypeDescriptor);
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
					// Property descriptors are taken from the interface helpers rather than
					// created here, so the same descriptor object describes a property wherever it
					// is declared.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IImpositionTimeDefinitionGroupHelper.TypeDescriptor.PropertyDescriptors["ImpositionTimes"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a type descriptor related to this object instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property support

		/// <summary>
		/// Gets the value of a property of the object by called based on property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">If set to <c>true</c> the property was found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first, so a name handled by the base class never
			// reaches the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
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
			if (propertyName == "ImpositionTimes") {
				found = true;
				return ImpositionTimes;
			}
			// found is reset because the base call may have left it unchanged.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a value to a property of the object by based on property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns><c>True</c> if value could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// The incoming value must be enumerable; a null or a value of another type gives a
			// null sequence and foreach throws.
			if (propertyName == "BlueprintPolicys") {
				// The collection is replaced, not merged: existing entries are cleared before the
				// new ones are added.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy child in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
					BlueprintPolicys.Add(child);
				return true;
			}
			if (propertyName == "ShortNamePattern") {
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "ImpositionTimes") {
				ImpositionTimes.Clear();
				foreach (IImpositionTime child in value as IEnumerable<IImpositionTime>)
					ImpositionTimes.Add(child);
				return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Tells the object that one of its child objects is to be deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument means delete every child; the early calls to DeleteChild(null) on
			// the object itself cascade the deletion down the tree before it is marked deleted.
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
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ImpositionTimes.Contains(objectToBeDeleted as IImpositionTime))
			{
				ImpositionTimes.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only when the object is not held by any member of this group.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the element content into the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter object.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first because the schema fixes the element order; reading expects
			// the same order.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAtpBlueprint_BlueprintPolicy child in BlueprintPolicys)
				{
					// Only the three known policy subtypes are written; any other implementation
					// is skipped silently.
					if (child is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)child;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						continue;
					}
					if (child is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)child;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						continue;
					}
					if (child is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)child;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						continue;
					}
				}
				xmlWriter.WriteEndElement();
			}
			// The field is tested rather than the property, and an empty string still writes an
			// empty element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (ImpositionTimes.Count > 0)
			{
				xmlWriter.WriteStartElement("IMPOSITION-TIMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IImpositionTime child in ImpositionTimes)
				{
					// The cast requires the concrete ImpositionTime class; any other
					// IImpositionTime implementation throws InvalidCastException here.
					ImpositionTime item = (ImpositionTime)child;
					xmlWriter.WriteStartElement("IMPOSITION-TIME", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the element content of the given XML reader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is checked in the order it is written; an element out of that
			// order is not picked up by these checks.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Advances past the end of the child element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
			{
				// An empty element has no end tag, so the loop is skipped and a single Read moves
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
						{
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
						{
							break;
						}
						else
						{
							// Unknown nodes are passed to the handler, which must advance the
							// reader or the loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// Moves past the closing tag, or past the empty element itself.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The reader must sit on a text node before ReadContentAsString; the check
					// reports anything else against this object.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPOSITION-TIMES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPOSITION-TIME"))
						{
							// The null argument passes no short name; the new item takes its name
							// from the XML it reads.
							ImpositionTimes.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "IMPOSITION-TIMES"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPOSITION-TIMES");
						}
					}
				}
				xmlReader.Read();
			}
		}
	} // class ImpositionTimeDefinitionGroup
}
