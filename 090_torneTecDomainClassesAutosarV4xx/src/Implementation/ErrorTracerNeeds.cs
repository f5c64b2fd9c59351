using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies the need to report failures to the error tracer.
    /// </summary>
#if !NET20
    [GeneratedCode("Autosar Factory Generator", "3.0")]
#endif
    [Serializable]
    public class ErrorTracerNeeds : AutosarIdentifiableObject, IErrorTracerNeeds
    {
        private IErrorTracerNeeds_TracedFailuresCollection _tracedFailures;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the ErrorTracerNeeds class.
        /// </summary>
        public ErrorTracerNeeds()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ErrorTracerNeeds class with a parent.
        /// </summary>
        public ErrorTracerNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ErrorTracerNeeds class with a short name.
        /// </summary>
        public ErrorTracerNeeds(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Gets the TRACED-FAILURES of this ERROR-TRACER-NEEDS.
        /// </summary>
        public IErrorTracerNeeds_TracedFailuresCollection TracedFailures { get { if (_tracedFailures == null) { _tracedFailures = new ErrorTracerNeeds_TracedFailuresCollection(this); } return _tracedFailures; } }

        /// <summary>
        /// Gets a child by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;

                autosarObject = TracedFailures[shortName];
                if (autosarObject != null) { return autosarObject; }

                if (Desc != null) {
                    autosarObject = ((IAutosarObject)Desc)[shortName];
                    if (autosarObject != null) { return autosarObject; }
                }

                if (AdminData != null) {
                    autosarObject = ((IAutosarObject)AdminData)[shortName];
                    if (autosarObject != null) { return autosarObject; }
                }

                if (Introduction != null) {
                    autosarObject = ((IAutosarObject)Introduction)[shortName];
                    if (autosarObject != null) { return autosarObject; }
                }

                autosarObject = Annotations[shortName];
                if (autosarObject != null) { return autosarObject; }
                return null;
            }
        }

        /// <summary>
        /// Accepts visitors.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) { return; }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TracedFailures.Count > 0) { TracedFailures.AcceptVisitor(visitor, "TracedFailures"); }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor of the ErrorTracerNeeds type.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ErrorTracerNeeds));
                    _typeDescriptor.XsdName = "ERROR-TRACER-NEEDS";
                    _typeDescriptor.QualifiedName = "ErrorTracerNeeds";
                    _typeDescriptor.Description = "Specifies the need to report failures to the error tracer.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IErrorTracerNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IErrorTracerNeedsHelper.TypeDescriptor.PropertyDescriptors["TracedFailures"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the ErrorTracerNeeds instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a specific property.
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="found">Indicates if the property could be found.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "TracedFailures")
            {
                found = true;
                return TracedFailures;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a specific property.
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>True, if the property could be set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "TracedFailures")
            {
                TracedFailures.Clear();
                IEnumerator<IErrorTracerNeeds_TracedFailure> enumerator = (value as IEnumerable<IErrorTracerNeeds_TracedFailure>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IErrorTracerNeeds_TracedFailure item = enumerator.Current;
                    TracedFailures.Add(item);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes a child from the ERROR-TRACER-NEEDS.
        /// </summary>
        /// <param name="objectToBeDeleted">AUTOSAR object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || TracedFailures.Contains(objectToBeDeleted as IErrorTracerNeeds_TracedFailure)) { TracedFailures.DeleteChild(objectToBeDeleted); return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the elements of this object as XML to a XmlWriter.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (TracedFailures.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACED-FAILURES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IErrorTracerNeeds_TracedFailure> enumerator = TracedFailures.GetEnumerator() as IEnumerator<IErrorTracerNeeds_TracedFailure>;
                bool moveNext = enumerator.MoveNext();
                while (moveNext)
                {
                    moveNext = false;
                    while (enumerator.Current is IDevelopmentError)
                    {
                        IDevelopmentError castValue = (IDevelopmentError)enumerator.Current;
                        xmlWriter.WriteStartElement("DEVELOPMENT-ERROR", XmlFormatHelpers.ArNamespaceUrl);
                        castValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IRuntimeError)
                    {
                        IRuntimeError castValue = (IRuntimeError)enumerator.Current;
                        xmlWriter.WriteStartElement("RUNTIME-ERROR", XmlFormatHelpers.ArNamespaceUrl);
                        castValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ITransientFault)
                    {
                        ITransientFault castValue = (ITransientFault)enumerator.Current;
                        xmlWriter.WriteStartElement("TRANSIENT-FAULT", XmlFormatHelpers.ArNamespaceUrl);
                        castValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        moveNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of this object from a XmlReader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACED-FAILURES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEVELOPMENT-ERROR") { TracedFailures.AddNewDevelopmentError().ReadFromXml(xmlReader); xmlReader.Read(); }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNTIME-ERROR") { TracedFailures.AddNewRuntimeError().ReadFromXml(xmlReader); xmlReader.Read(); }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSIENT-FAULT") { TracedFailures.AddNewTransientFault().ReadFromXml(xmlReader); xmlReader.Read(); }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACED-FAILURES") { break; }
                        else { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACED-FAILURES"); }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
