/*
 * Reads and writes the minor-differences settings as XML with XmlSerializer. The root holds a list
 * of named sets, and each set has a description and its property names as AutosarProperty text
 * elements. When loading, a wrong root element and any deserialization error are both turned into
 * one LoadFileMinorDiffSchemaValidationExceptionImpl, so callers handle a single exception type.
 * Saving writes indented XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;

namespace torneTec.AutosarCompare.Components.Comparator.Options
{
    /// <summary>
    /// The minor-differences settings: named sets of AUTOSAR property names whose differences
    /// count as minor. Stored in the options and in settings files (XML).
    /// </summary>
    [Serializable]
    [XmlRoot("AutosarCompareSettings", Namespace = "")]
    public class AutosarCompareSettings
    {
        [XmlArray("MinorDifferencesSets")]
        [XmlArrayItem("MinorDifferencesSet")]
        public List<MinorDifferencesSet> MinorDifferencesSets { get; set; } = new List<MinorDifferencesSet>();

        /// <summary>
        /// Loads a settings file; a file that does not have the settings' structure raises
        /// LoadFileMinorDiffSchemaValidationException with the errors found.
        /// </summary>
        public static AutosarCompareSettings ValidateAndLoadFromFile(string fileName)
        {
            var serializer = new XmlSerializer(typeof(AutosarCompareSettings));
            var errors = new List<XmlSchemaException>();
            AutosarCompareSettings settings = null;
            using (var reader = XmlReader.Create(fileName))
            {
                try
                {
                    // CanDeserialize checks whether the reader stands on an element this
                    // serializer accepts (AutosarCompareSettings with no namespace). A wrong root
                    // is recorded as an error, and then nothing is deserialized.
                    if (!serializer.CanDeserialize(reader))
                        errors.Add(new XmlSchemaException("The root element is not AutosarCompareSettings."));
                    else
                        settings = (AutosarCompareSettings)serializer.Deserialize(reader);
                }
                catch (Exception e) when (e is InvalidOperationException || e is XmlException)
                {
                    // XmlSerializer wraps XML errors in an InvalidOperationException whose inner
                    // exception carries the detailed message, so the inner message is preferred
                    // when there is one.
                    errors.Add(new XmlSchemaException(e.InnerException?.Message ?? e.Message, e));
                }
            }
            // The exception is raised only after the using block has disposed the reader, so the
            // file is closed by then.
            if (errors.Count > 0)
                throw new LoadFileMinorDiffSchemaValidationExceptionImpl(fileName, errors);
            return settings;
        }

        public void SaveToFile(string fileName)
        {
            var serializer = new XmlSerializer(typeof(AutosarCompareSettings));
            using var writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true });
            serializer.Serialize(writer, this);
        }
    }

    /// <summary>
    /// One named set. XmlSerializer needs the parameterless constructor. Name becomes an attribute
    /// and Description a child element.
    /// </summary>
    [Serializable]
    public class MinorDifferencesSet
    {
        public MinorDifferencesSet()
        {
        }

        public MinorDifferencesSet(string name)
        {
            Name = name;
        }

        [XmlAttribute]
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// XmlElement on a list writes each property name as its own AutosarProperty element
        /// directly inside the set, with no wrapping list element.
        /// </summary>
        [XmlElement("AutosarProperty")]
        public List<AutosarProperty> AutosarProperties { get; set; } = new List<AutosarProperty>();
    }

    [Serializable]
    public class AutosarProperty
    {
        /// <summary>
        /// XmlText stores the property name as the element's text content instead of an attribute
        /// or a child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
