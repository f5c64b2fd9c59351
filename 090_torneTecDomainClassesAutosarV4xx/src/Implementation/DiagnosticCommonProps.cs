/*
 * Keeps a lazily created collection of conditional variants and maps it to and from an XML wrapper
 * element that holds one child element per variant. Name lookup, visitor traversal, reflective get
 * and set, child deletion and XML read and write all reach the collection through the
 * DiagnosticCommonPropsVariants getter, which creates it on first access, so none of these paths
 * meets a null collection. Reading XML appends new variants to any already present, while
 * SetPropertyValue replaces them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// DiagnosticCommonProps
    /// This meta-class aggregates a number of common properties that are shared among a diagnostic extract.
    /// </summary>
    public class DiagnosticCommonProps : AutosarObject, IDiagnosticCommonProps
    {
        /// <summary>
        /// Stays null until DiagnosticCommonPropsVariants is first read; use the property rather
        /// than the field.
        /// </summary>
        private IDiagnosticCommonPropsConditionalCollection _diagnosticCommonPropsVariants = null;

        public DiagnosticCommonProps()
        {
		}

        public DiagnosticCommonProps(IAutosarObjectBase parent) : base(parent)
        {
		}

		/// <summary>
		/// atpVariation
		/// </summary>
		public IDiagnosticCommonPropsConditionalCollection DiagnosticCommonPropsVariants
		{
			get
			{
				// The collection is built with this object as its parent.
				if (_diagnosticCommonPropsVariants == null)
					_diagnosticCommonPropsVariants = new DiagnosticCommonPropsConditionalCollection(this);
				return _diagnosticCommonPropsVariants;
			}
		}

		/// <summary>
		/// Returns a referrable child object with the specified IDT name.
		/// </summary>
		/// <remarks>This property can be used to access referrable child objects,
		/// for example <see cref="IBswModuleEntry"/> objects belonging to <see cref="IBswInternalBehavior"/>.
		/// In case an object with the specified name cannot be found, <c>null</c> is returned.
		/// </remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Reading this indexer creates the empty collection if it does not exist yet.
				return DiagnosticCommonPropsVariants[shortName];
			}
		}

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

			visitor.Visit(this, role);
            // The level is raised before the depth check, so with CurrentLevel 1 on entry and
            // MaxLevel 2 the variants are visited at level 2; the decrement below restores the
            // caller's level.
            visitor.CurrentLevel++;
            // An empty collection is skipped, so visitors never receive an empty variants node.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticCommonPropsVariants.Count > 0)
					this.DiagnosticCommonPropsVariants.AcceptVisitor(visitor, "DiagnosticCommonPropsVariants");
			visitor.CurrentLevel--;
        }
		
		//TypeDescriptor for DiagnosticCommonProps
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticCommonProps));
					_typeDescriptor.XsdName = "DIAGNOSTIC-COMMON-PROPS";
					_typeDescriptor.QualifiedName = "DiagnosticCommonProps";
					_typeDescriptor.Description = "This meta-class aggregates a number of common properties that are shared among a diagnostic extract.";
					_typeDescriptor.LatestBindingTime = "codeGenerationTime";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realizes IDiagnosticCommonProps
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonPropsHelper.TypeDescriptor);
					// Realizes IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property DiagnosticCommonPropsVariants
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCommonPropsHelper.TypeDescriptor.PropertyDescriptors["DiagnosticCommonPropsVariants"]);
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
			// The base class answers first, so a base property with the same name takes precedence
			// over the case below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "DiagnosticCommonPropsVariants":  // Realizes IDiagnosticCommonProps
				{
					found = true;
					return DiagnosticCommonPropsVariants;
				}
				default:
				{
					found = false;
					return null;
				}
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "DiagnosticCommonPropsVariants":  // Realizes IDiagnosticCommonProps
				{
					// Replaces rather than merges: existing variants are cleared first, then each
					// item of value is added in order.
					DiagnosticCommonPropsVariants.Clear();
					foreach (var item in value as System.Collections.Generic.IEnumerable<IDiagnosticCommonPropsConditional>)
					{
						DiagnosticCommonPropsVariants.Add(item);
					}
					return true;
				}
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null cascades deletion into the target's own children before the target
				// itself is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument also lands here and is forwarded to the collection's DeleteChild; a
			// non-variant object becomes null under the as cast before Contains is checked.
			if (objectToBeDeleted == null || this.DiagnosticCommonPropsVariants.Contains(objectToBeDeleted as IDiagnosticCommonPropsConditional))
			{
				this.DiagnosticCommonPropsVariants.DeleteChild(objectToBeDeleted);
				return; 
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// No wrapper element is written for an empty collection, so an empty list is stored as
			// the element's absence.
			if (this.DiagnosticCommonPropsVariants.Count > 0)
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-COMMON-PROPS-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in this.DiagnosticCommonPropsVariants)
				{
					// The cast to the concrete class gives access to WriteAsXml, so each variant
					// must be a DiagnosticCommonPropsConditional instance.
					DiagnosticCommonPropsConditional data = (DiagnosticCommonPropsConditional)item;
					xmlWriter.WriteStartElement("DIAGNOSTIC-COMMON-PROPS-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					data.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMMON-PROPS-VARIANTS")
			{
				// A self-closing wrapper has no children or end tag, so the loop is skipped and
				// only the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the wrapper start tag to its first child node.
					xmlReader.Read();
				do
				{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL")
					{
						((IXmlFormat)this.DiagnosticCommonPropsVariants.AddNew()).ReadFromXml(xmlReader);
						// Moves on to the next node after the variant has read its own content.
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "DIAGNOSTIC-COMMON-PROPS-VARIANTS"))
						break;
					else
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-COMMON-PROPS-VARIANTS");
				}
				while (true);
				}
				// Consumes the wrapper's end tag, or the self-closing element itself.
				xmlReader.Read();
			}
		}
    }
}
