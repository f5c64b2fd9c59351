/*
 * Holds a numerical parameter's characteristics: an absolute value with a tolerance, minimum,
 * typical and maximum values, and an optional unit object that it owns as a child. Each string
 * value goes through the same facet check and validator report when it is set. The unit is created
 * through the V4xx factory, gets this object as its parent, and is visited, deleted and serialized
 * through this object. The XML methods write and read ABS, TOL, MIN, TYP, MAX and then PRM-UNIT,
 * each of them optional and in that fixed order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class PrmCharNumericalContents

	public class PrmCharNumericalContents : AutosarObject, IPrmCharNumericalContents
	{
		#region Fields

		private string _abs;
		private string _tol;
		private string _min;
		private string _typ;
		private string _max;
		/// <summary>
		/// The only child object of this type. AcceptVisitor walks into it, DeleteChild removes it,
		/// and the XML methods nest it in a PRM-UNIT element.
		/// </summary>
		private ISingleLanguageUnitNames _prmUnit;

		#endregion

		#region constructors

		public PrmCharNumericalContents() : base()
		{
		}

		public PrmCharNumericalContents(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		public string Abs
		{
			get { return _abs; }
			set
			{
				// As with Min, Typ and Max, an invalid Abs is reported to the validator with its
				// property name but still stored.
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Abs", value));
				}

				_abs = value;
			}
		}

		public string Tol
		{
			get { return _tol; }
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Tol", value));
				}

				_tol = value;
			}
		}

		public string Min
		{
			get { return _min; }
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Min", value));
				}

				_min = value;
			}
		}

		public string Typ
		{
			get { return _typ; }
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Typ", value));
				}

				_typ = value;
			}
		}

		public string Max
		{
			get { return _max; }
			set
			{
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Max", value));
				}

				_max = value;
			}
		}

		public ISingleLanguageUnitNames PrmUnit
		{
			get { return _prmUnit; }
			set
			{
				// Only the new value is given this object as its parent. Assigning null, or a
				// different unit, leaves the replaced object's ParentElement as it was.
				_prmUnit = value;
				
				if (value != null)
					value.ParentElement = this;
			}
		}
		
		#endregion

		#region Methods
		public ISingleLanguageUnitNames CreatePrmUnit()
		{
			// Any existing unit is replaced by a new one from the factory. Assigning through the
			// property makes this object the new unit's parent.
			PrmUnit = V4xxMain.Factory.CreateSingleLanguageUnitNames();
			return PrmUnit;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
				
			visitor.Visit(this, role);
			// CurrentLevel is raised before the unit is visited and compared with MaxLevel, which
			// limits how deep the walk goes. For example, starting at level 0 with MaxLevel 0, the
			// increment gives 1, which is greater than 0, so PrmUnit is skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (PrmUnit != null)
					PrmUnit.AcceptVisitor(visitor, "PrmUnit");
			}
			// Restores the level after the child is visited, so sibling objects visited after this
			// one are checked at the same depth.
			visitor.CurrentLevel--;
		}
		
		#endregion

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and then shared. The descriptor combines the Abs and
				// Tol entries from one interface helper with the Min, Typ, Max and PrmUnit entries
				// from the others.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PrmCharNumericalContents));
					_typeDescriptor.XsdName = "PRM-CHAR-NUMERICAL-CONTENTS";
					_typeDescriptor.QualifiedName = "PrmCharNumericalContents";
					_typeDescriptor.Description = "This metaclass represents the fact that it is a numerical parameter.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharNumericalContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor.PropertyDescriptors["Abs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor.PropertyDescriptors["Tol"]);
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Min"]);
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Typ"]);
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor.PropertyDescriptors["Max"]);
					_typeDescriptor.PropertyDescriptors.Add(IPrmCharNumericalContentsHelper.TypeDescriptor.PropertyDescriptors["PrmUnit"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region GetPropertyValue
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			
			// Names handled by the base class take priority over the six names below, which use
			// ordinal, case-sensitive comparison.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			
			if (propertyName == "Abs")
			{
				found = true;
				return Abs;
			}
			else if (propertyName == "Tol")
			{
				found = true;
				return Tol;
			}
			else if (propertyName == "Min")
			{
				found = true;
				return Min;
			}
			else if (propertyName == "Typ")
			{
				found = true;
				return Typ;
			}
			else if (propertyName == "Max")
			{
				found = true;
				return Max;
			}
			else if (propertyName == "PrmUnit")
			{
				found = true;
				return PrmUnit;
			}
			found = false;
			return null;
		}
		#endregion

		#region SetPropertyValue
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			
			if (propertyName == "Abs")
			{
				Abs = value as string;
				return true;
			}
			else if (propertyName == "Tol")
			{
				Tol = value as string;
				return true;
			}
			else if (propertyName == "Min")
			{
				Min = value as string;
				return true;
			}
			else if (propertyName == "Typ")
			{
				Typ = value as string;
				return true;
			}
			else if (propertyName == "Max")
			{
				Max = value as string;
				return true;
			}
			else if (propertyName == "PrmUnit")
			{
				// An object that is not a unit-names instance becomes null through the cast. That
				// clears PrmUnit and the method still returns true.
				PrmUnit = value as ISingleLanguageUnitNames;
				return true;
			}
			return false;
		}
		#endregion
		#region DeleteChild
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Pass the call to all children of this instance
			if (objectToBeDeleted != null)
			{
				// The target is first told to clear its own children, through the null-argument
				// path, and is then marked as deleted. For example, DeleteChild(PrmUnit) clears
				// the unit's children, sets its IsDeleted flag, and then sets PrmUnit to null.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Reset the children
			if (objectToBeDeleted == null || PrmUnit == objectToBeDeleted)
			{
				// A null argument also ends up here and clears PrmUnit, but without the recursive
				// delete or the IsDeleted flag that a named target receives.
				PrmUnit = null;
				return;
			}
			// Reached only when a non-null object other than PrmUnit is passed in.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region WriteAsXml
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base elements are written before this type's own, matching the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// ABS
			if (_abs != null)
			{
				xmlWriter.WriteStartElement("ABS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Abs);
				xmlWriter.WriteEndElement();
			}

			// TOL
			if (_tol != null)
			{
				xmlWriter.WriteStartElement("TOL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Tol);
				xmlWriter.WriteEndElement();
			}

			// MIN
			if (_min != null)
			{
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Min);
				xmlWriter.WriteEndElement();
			}

			// TYP
			if (_typ != null)
			{
				xmlWriter.WriteStartElement("TYP", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Typ);
				xmlWriter.WriteEndElement();
			}

			// MAX
			if (_max != null)
			{
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Max);
				xmlWriter.WriteEndElement();
			}

			// PRM-UNIT
			if (_prmUnit != null)
			{
				// The unit's own XML is written inside a PRM-UNIT wrapper in the AUTOSAR
				// namespace. The unit must implement IXmlFormat, or the cast throws.
				xmlWriter.WriteStartElement("PRM-UNIT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PrmUnit).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion
		
		#region ReadFromXml
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The six elements are tested in the order the writer emits them. Each test runs once,
			// so an element out of place is not read.
			base.ReadElementsFromXml(xmlReader);

			// ABS
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ABS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ABS");
					Abs = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// TOL
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TOL") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOL");
					Tol = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// MIN
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN");
					Min = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// TYP
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TYP") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYP");
					Typ = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// MAX
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX");
					Max = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// PRM-UNIT
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PRM-UNIT") {
				// A new unit is created and assigned to PrmUnit twice, once inside CreatePrmUnit
				// and once here. The unit then parses its own content from the reader, and the
				// final Read moves on to the next node.
				PrmUnit = CreatePrmUnit();				((IXmlFormat)PrmUnit).ReadFromXml(xmlReader);				xmlReader.Read();
			}
		}
		#endregion
	}
	#endregion
}
