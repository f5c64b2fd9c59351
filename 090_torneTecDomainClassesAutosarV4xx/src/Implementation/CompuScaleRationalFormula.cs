/*
 * Holds one optional rational-coefficients child and connects it to the framework's generic
 * services: depth-limited visiting, property access by name, deletion, and XML reading and
 * writing. In XML the child appears as a COMPU-RATIONAL-COEFFS element after the base elements.
 * Assigning the child through its property makes this object its parent, and deleting it flags it
 * so that visitors skip it.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>This meta-class represents the fact that the computation in this scale is represented as rational term.</summary>
	public class CompuScaleRationalFormula : AutosarObject, ICompuScaleRationalFormula
	{
		/// <summary>
		/// The only owned child; when it is null, nothing is visited or written for it.
		/// </summary>
		private ICompuRationalCoeffs _compuRationalCoeffs;

		#region constructors

		/// <summary>Creates a new CompuScaleRationalFormula instance.</summary>
		public CompuScaleRationalFormula() : base()
		{
		}

		/// <summary>Creates a new CompuScaleRationalFormula instance.</summary>
		/// <param name="parent">A parent of this object.</param>
		public CompuScaleRationalFormula(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region aggregation handling

		public ICompuRationalCoeffs CompuRationalCoeffs
		{
			get
			{
				return _compuRationalCoeffs;
			}
			set
			{
				_compuRationalCoeffs = value;
				// The parent link is set only for a non-null value; assigning null just empties
				// the slot.
				if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		#endregion

		#region create aggregated objects

		public ICompuRationalCoeffs CreateCompuRationalCoeffs()
		{
			this.CompuRationalCoeffs = V4xxMain.Factory.CreateCompuRationalCoeffs();
			return this.CompuRationalCoeffs;
		}

		#endregion

		#region IXmlFormat implementation

		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted) return;

			visitor.Visit(this, role);
			// Because the level is raised before the check, MaxLevel 0 visits only this object and
			// MaxLevel 1 also visits the coefficients object.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (CompuRationalCoeffs != null) ((IAutosarObjectBase)CompuRationalCoeffs).AcceptVisitor(visitor, "CompuRationalCoeffs");
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject implementation

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Created once and cached in a static field for all instances; the
					// CompuRationalCoeffs descriptor is fetched by name from the interface helper.
					_typeDescriptor = new TypeDescriptor(typeof(CompuScaleRationalFormula));
					_typeDescriptor.XsdName = "COMPU-SCALE-RATIONAL-FORMULA";
					_typeDescriptor.QualifiedName = "CompuScaleRationalFormula";
					_typeDescriptor.Description = "This meta-class represents the fact that the computation in this scale is represented as rational term.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleRationalFormulaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScaleContentsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICompuScaleRationalFormulaHelper.TypeDescriptor.PropertyDescriptors["CompuRationalCoeffs"]);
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
			// Base properties are tried first; an unknown name gives null with found set to false.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found) return res;

			switch (propertyName)
			{
				case "CompuRationalCoeffs": //COMPU-RATIONAL-COEFFS
					found = true;
					return this.CompuRationalCoeffs;
			}
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "CompuRationalCoeffs": //COMPU-RATIONAL-COEFFS
					// A value of another type becomes null through the as cast, which clears the
					// child and still returns true.
					this.CompuRationalCoeffs = value as ICompuRationalCoeffs;
					return true;
			}
			return false;
		}

		#endregion

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A non-null child has its own subtree cleared and is flagged IsDeleted before it
				// is detached.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With null this clears the only child and returns; a non-null object that is not the
			// current child goes on to the throw.
			if (objectToBeDeleted == null || this.CompuRationalCoeffs == objectToBeDeleted)
			{
				this.CompuRationalCoeffs = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.CompuRationalCoeffs != null)
			{
				xmlWriter.WriteStartElement("COMPU-RATIONAL-COEFFS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.CompuRationalCoeffs).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Only the current node is tested, so when the element is absent the reader stays
			// where the base read stopped.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-RATIONAL-COEFFS")
			{
				this.CompuRationalCoeffs = CreateCompuRationalCoeffs();
				((IXmlFormat)this.CompuRationalCoeffs).ReadFromXml(xmlReader);
				// Moves the reader past this element so that the caller goes on with the following
				// node.
				xmlReader.Read();
			}
		}
	} //CompuScaleRationalFormula
}
