using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Allows to define configuration items that are calculated based on the value of * other parameter values * elements (attributes/classes) defined in other AUTOSAR templates such as System template and SW component template
	/// </summary>
	public class EcucDerivationSpecification : AutosarObject, IEcucDerivationSpecification
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EcucDerivationSpecification class.
		/// </summary>
		public EcucDerivationSpecification()
		{
		}

		/// <summary>
		/// Initializes a new instance of the EcucDerivationSpecification class.
		/// </summary>
		/// <param name="parent">Parent object (or null).</param>
		public EcucDerivationSpecification(IAutosarObjectBase parent) : 
				base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the CalculationFormula property.
		/// </summary>
		public IEcucParameterDerivationFormula CalculationFormula
		{
			get { return _calculationFormula; }
			// Setting a value re-parents it to this object, while setting null only clears the
			// field and leaves the old formula's parent link as it was.
			set { _calculationFormula = value; if (value != null) value.ParentElement = this; }
		}

		/// <summary>
		/// Gets the EcucQuerys property.
		/// </summary>
		public IEcucQueryCollection EcucQuerys
		{
			get
			{
				// The collection is created on first access, so this getter never returns null and
				// callers can test Count without a null check.
				if (_ecucQuerys == null)
				{
					_ecucQuerys = new EcucQueryCollection(this);
				}
				return _ecucQuerys;
			}
		}

		/// <summary>
		/// Gets or sets the InformalFormula property.
		/// </summary>
		public IMlFormula InformalFormula
		{
			get { return _informalFormula; }
			set { _informalFormula = value; if (value != null) value.ParentElement = this; }
		}

		/// <summary>
		/// Gets an element by its short name.
		/// </summary>
		/// <value>The element or null if there is no element with the specified short name.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				IAutosarReferrableObject child;
				// Lookup order is queries first, then the informal formula, so a query wins if
				// both hold the same short name; CalculationFormula is never searched.
				child = this.EcucQuerys[shortName];
				if (child != null) return child;
				if (this.InformalFormula != null)
				{
					child = this.InformalFormula[shortName];
					if (child != null) return child;
				}
				return null;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates a new CalculationFormula object.
		/// </summary>
		public IEcucParameterDerivationFormula CreateCalculationFormula()
		{
			// Any existing formula is replaced by a fresh one, and the setter makes this object
			// its parent.
			this.CalculationFormula = V4xxMain.Factory.CreateEcucParameterDerivationFormula();
			return this.CalculationFormula;
		}

		/// <summary>
		/// Creates a new InformalFormula object.
		/// </summary>
		public IMlFormula CreateInformalFormula()
		{
			this.InformalFormula = V4xxMain.Factory.CreateMlFormula();
			return this.InformalFormula;
		}

		/// <summary>
		/// Accepts an IVisitor implementation.
		/// </summary>
		/// <param name="visitor">IVisitor implementation (not null). </param>
		/// <param name="role">The role that this element plays (or null). </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// Children are visited one level deeper than this node, and each child is skipped once
			// CurrentLevel exceeds MaxLevel; with MaxLevel 0 only this node is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CalculationFormula != null)
				this.CalculationFormula.AcceptVisitor(visitor, "CalculationFormula");
			// An empty query collection is never handed to the visitor, so the visitor never sees
			// the "EcucQuerys" role for it.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcucQuerys.Count > 0)
				this.EcucQuerys.AcceptVisitor(visitor, "EcucQuerys");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.InformalFormula != null)
				this.InformalFormula.AcceptVisitor(visitor, "InformalFormula");
			// The decrement restores the level for the caller's siblings, so it must stay paired
			// with the increment above.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the descriptor for this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached; the null check is not synchronized, so
				// two threads may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucDerivationSpecification));
					_typeDescriptor.XsdName = "ECUC-DERIVATION-SPECIFICATION";
					_typeDescriptor.QualifiedName = "EcucDerivationSpecification";
					_typeDescriptor.Description = "Allows to define configuration items that are calculated based on the value of * other parameter values * elements (attributes/classes) defined in other AUTOSAR templates such as System template and SW component template";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDerivationSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IEcucDerivationSpecificationHelper.TypeDescriptor.PropertyDescriptors["CalculationFormula"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDerivationSpecificationHelper.TypeDescriptor.PropertyDescriptors["EcucQuerys"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcucDerivationSpecificationHelper.TypeDescriptor.PropertyDescriptors["InformalFormula"]);

				}
				return _typeDescriptor;
			}
		}

		#endregion

		#region GetTypeDescriptor

		/// <summary>
		/// Gets the TypeDescriptor object for this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region GetPropertyValue

		/// <summary>
		/// Gets the value of a property specified by name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">If the property exists this is set to true, otherwise
		/// it is set to false.</param>
		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// The base properties are checked first, so a base property with the same name would
			// hide the one here.
			object val = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return val;
			}

			if (propertyName == "CalculationFormula" )
			{
				found = true;
				return this.CalculationFormula;
			}
			if (propertyName == "EcucQuerys" )
			{
				found = true;
				return this.EcucQuerys;
			}
			if (propertyName == "InformalFormula" )
			{
				found = true;
				return this.InformalFormula;
			}
			found = false;
			return null;
		}

		#endregion

		#region SetPropertyValue

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">New property value.</param>
		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "CalculationFormula")
			{
				this.CalculationFormula = value as IEcucParameterDerivationFormula;
				return true;
			}
			if (propertyName == "EcucQuerys")
			{
				// The list is replaced and not merged; a value that is not an
				// IEnumerable<IEcucQuery>, or is null, makes the foreach throw after the Clear,
				// which leaves the collection empty.
				this.EcucQuerys.Clear();
				foreach (IEcucQuery item in value as IEnumerable<IEcucQuery>)
				{
					this.EcucQuerys.Add(item);
				}
				return true;
			}
			if (propertyName == "InformalFormula")
			{
				this.InformalFormula = value as IMlFormula;
				return true;
			}
			return false;
		}

		#endregion

		#region DeleteChild

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child is emptied of its own children and marked deleted before it is unlinked,
			// so visitors skip it even if another reference to it remains.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.CalculationFormula == objectToBeDeleted)
			{
				this.CalculationFormula = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.EcucQuerys.Contains(objectToBeDeleted as IEcucQuery))
			{
				this.EcucQuerys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.InformalFormula == objectToBeDeleted)
			{
				this.InformalFormula = null;
				return;
			}

			// Reached only for a non-null object that is not a child here; by then it has already
			// been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region WriteXml

		/// <summary>
		/// Writes XML representations of sub elements (elements, element collections or references).
		/// </summary>
		/// <param name="xmlWriter">XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.CalculationFormula != null)
			{
				xmlWriter.WriteStartElement("CALCULATION-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
				this.CalculationFormula.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// No ECUC-QUERYS wrapper is written when there are no queries, which matches the
			// reader treating that element as optional.
			if (this.EcucQuerys.Count > 0)
			{
				xmlWriter.WriteStartElement("ECUC-QUERYS", XmlFormatHelpers.ArNamespaceUrl);
				// The cast to EcucQuery in the foreach throws if the collection holds any other
				// IEcucQuery implementation.
				foreach (EcucQuery child in this.EcucQuerys)
				{
					xmlWriter.WriteStartElement("ECUC-QUERY", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.InformalFormula != null)
			{
				xmlWriter.WriteStartElement("INFORMAL-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
				this.InformalFormula.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion

		#region ReadXml

		/// <summary>
		/// Reads XML representations of sub elements (elements, element collections or references).
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are read in a fixed schema order, each only if the reader is on it now, so
			// input in another order is not picked up by these checks.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALCULATION-FORMULA")
			{
				this.CalculationFormula = CreateCalculationFormula();
				this.CalculationFormula.ReadFromXml(xmlReader);
				// Moves past the end of the element the child has just read, onto the next
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERYS")
			{
				// An empty <ECUC-QUERYS/> has no end tag, so the loop is skipped and the single
				// Read below moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only at the matching end tag; other nodes go to
					// HandleUnexpectedXmlNode, which has to advance the reader or the loop never
					// ends.
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERY")
						{
							this.EcucQuerys.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-QUERYS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-QUERYS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INFORMAL-FORMULA")
			{
				this.InformalFormula = CreateInformalFormula();
				this.InformalFormula.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion

		#region Members

		private IEcucParameterDerivationFormula _calculationFormula;

		private IEcucQueryCollection _ecucQuerys;

		private IMlFormula _informalFormula;

		#endregion

	} // class EcucDerivationSpecification

}
