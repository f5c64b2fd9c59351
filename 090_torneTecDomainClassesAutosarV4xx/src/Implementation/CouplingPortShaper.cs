/*
 * Models an obsolete shaper in a coupling port egress structure that carries an idle slope string
 * and a reference to a predecessor FIFO. The inherited identifiable parts (short name fragments,
 * long name, description, admin data, introduction, annotations) are searched by short name,
 * visited and deleted through overrides that name each part. The FIFO reference is created lazily
 * on first access, with this shaper as its parent. Property lookup, visiting and XML element
 * reading and writing all call the base class first and then handle IdleSlope and
 * PredecessorFifoRef in that order, so IDLE-SLOPE precedes PREDECESSOR-FIFO-REF.
 */
using JetBrains.Annotations;
using System;
using System.Linq;
using System.Xml;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[AutosarXmlElementName("COUPLING-PORT-SHAPER")]
	public class CouplingPortShaper : AutosarIdentifiableObject, ICouplingPortShaper, ICouplingPortStructuralElement
	{
		#region Public constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CouplingPortShaper() : base() {}

		/// <summary>
		/// Constructor with parent given.
		/// </summary>
		/// <param name="parent">The parent element of the new object.</param>
		public CouplingPortShaper([NotNull] IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">The ShortName of the new object.</param>
		public CouplingPortShaper(string shortName) : base(shortName) {}

		#endregion

		#region ICouplingPortShaper members

		/// <summary>
		/// Defines the idle slope of the shaper in bits/second.
		/// </summary>
		public string IdleSlope
		{
			get { return _idleSlope; }
			set
			{
				// A value that fails the positive-integer check is reported to the validator but
				// is still stored on the next line.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IdleSlope", value, null));
				}
				_idleSlope = value;
			}
		}

		/// <summary>
		/// Refers to the fifo, that is shaped by this shaper.
		/// </summary>
		public ICouplingPortFifoObjectRef PredecessorFifoRef
		{
		  get
		  {
		    // The reference is created on the first read, so this getter never returns null. Any
		    // read, including one during visiting or XML writing, allocates it.
		    if (_predecessorFifoRef == null)
		    {
		      _predecessorFifoRef = new CouplingPortFifoObjectRef(this);
		    }
		    return _predecessorFifoRef;
		  }
		}

		#endregion

		#region Overrides

		public override IAutosarReferrableObject this[string shortName]
		{
		  get
		  {
		    // Children are searched in a fixed order: Desc, AdminData, Introduction, then
		    // Annotations. The first non-null match is returned.
		    if (Desc != null) { IAutosarReferrableObject result1 = Desc[shortName]; if (result1 != null) { return result1; } }
		    if (AdminData != null) { IAutosarReferrableObject result1 = AdminData[shortName]; if (result1 != null) { return result1; } }
		    if (Introduction != null) { IAutosarReferrableObject result1 = Introduction[shortName]; if (result1 != null) { return result1; } }
		    IAutosarReferrableObject result2 = Annotations[shortName]; if (result2 != null) { return result2; }
		    return null;
		  }
		}

		public override void AcceptVisitor([NotNull] IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper. Each child is skipped once CurrentLevel
			// exceeds MaxLevel, and the decrement at the end restores the level for the caller's
			// remaining siblings.
			++visitor.CurrentLevel;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
			// This null check always passes because the getter allocates the reference on demand.
			if (visitor.CurrentLevel <= visitor.MaxLevel && PredecessorFifoRef != null) PredecessorFifoRef.AcceptVisitor(visitor, "PredecessorFifoRef");
			--visitor.CurrentLevel;
		}

		#endregion

		#region Private fields

		private string _idleSlope;
		private ICouplingPortFifoObjectRef _predecessorFifoRef;

		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Cached after the first build. The descriptor marks the type obsolete and
					// lists only IdleSlope and PredecessorFifoRef as its own properties.
					_typeDescriptor = new TypeDescriptor(typeof(CouplingPortShaper));
					_typeDescriptor.XsdName = "COUPLING-PORT-SHAPER";
					_typeDescriptor.QualifiedName = "CouplingPortShaper";
					_typeDescriptor.Description = "Defines a shaper for the CouplingPort egress structure. [LifeCycleStatus = OBSOLETE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortShaperHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICouplingPortShaperHelper.TypeDescriptor.PropertyDescriptors["IdleSlope"]);
					_typeDescriptor.PropertyDescriptors.Add(ICouplingPortShaperHelper.TypeDescriptor.PropertyDescriptors["PredecessorFifoRef"]);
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
			// The base lookup runs first. Only names it does not know reach the two checks below,
			// and any other name ends with found set to false.
			object result = base.GetPropertyValue(propertyName, ref found);
		
			if (found) return result;

			if (propertyName == "IdleSlope")
			{
				found = true;
				return IdleSlope;
			}
			if (propertyName == "PredecessorFifoRef")
			{
				found = true;
				return PredecessorFifoRef;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "IdleSlope")
			{
				// A non-string value becomes null through the as-cast and is then passed to the
				// IdleSlope setter, which runs the positive-integer check.
				IdleSlope = value as String;
				return true;
			}
			if (propertyName == "PredecessorFifoRef")
			{
				// The reference object itself cannot be replaced; callers change where it points
				// through the object the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'CouplingPortShaper.PredecessorFifoRef' is readonly.");
			}

			return false;
		}

		#endregion

		#region Deleting

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The removed child is first asked to delete its own children with a null argument and
			// is flagged IsDeleted, then it is detached from this shaper below.
			if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }      
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); return; }

			// Reached only when a non-null object matches none of the listed children.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XML description

		/// <summary>
		/// Writes the child elements of the current object to an XML file.
		/// </summary>
		/// <param name="xmlWriter">The writer that will be used to generate the XML file.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// save the elements of the base class
			base.WriteElementsAsXml(xmlWriter);
			// IDLE-SLOPE
			if (_idleSlope != null)
			{
				// IDLE-SLOPE is written in the AUTOSAR namespace only when a value is set, and the
				// string is written as stored.
				xmlWriter.WriteStartElement("IDLE-SLOPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IdleSlope);
				xmlWriter.WriteEndElement();
			}
			// PREDECESSOR-FIFO-REF
			if (PredecessorFifoRef != null && !String.IsNullOrEmpty(PredecessorFifoRef.TargetPath))
			{
				// The getter always supplies a reference, so this element is left out only when
				// its TargetPath is null or empty.
				xmlWriter.WriteStartElement("PREDECESSOR-FIFO-REF", XmlFormatHelpers.ArNamespaceUrl);
				PredecessorFifoRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child elements of the current object from the given XML reader.
		/// </summary>
		/// <param name="xmlReader">The reader that will be used to read the XML file.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDLE-SLOPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// For a non-empty element, the reader moves onto the text node, which is
					// checked before its content is read. ReadContentAsString then leaves the
					// reader on the end tag, and the following Read consumes it.
					xmlReader.Read(); // Read start tag
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDLE-SLOPE");
					IdleSlope = xmlReader.ReadContentAsString();
				}
				// Read empty element (text node) or end tag (non-empty element)
				xmlReader.Read();
			}
			// This check follows IDLE-SLOPE in the same call, so both elements are consumed in one
			// pass when they appear in write order.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREDECESSOR-FIFO-REF")
			{
				// The reference parses its own content starting from the start element; the Read
				// below then steps past the end tag.
				PredecessorFifoRef.ReadFromXml(xmlReader);
				// Read end tag
				xmlReader.Read();
			}
		}

		#endregion

	} // class CouplingPortShaper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
