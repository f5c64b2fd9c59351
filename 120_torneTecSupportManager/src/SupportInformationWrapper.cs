using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml;

namespace torneTec.SupportManager
{
    /// <summary>
    /// Responsible for support information
    /// </summary>
    internal class SupportInformationWrapper : ISupportInformationWrapper, ISelectable, INotifyPropertyChanged
    {
        /// <summary>
        /// Execapsulates ISupportInformation implementation
        /// </summary>
        private readonly ISupportInformation supportInformation;
        /// <summary>
        /// Encapsulates field to control whether the support information is a basic information
        /// </summary>
        private readonly bool isBasicInformation;
        /// <summary>
        /// Field for DisplayRepresentation
        /// </summary>
        private string displayRepresentation = null;
        /// <summary>
        /// Field for DisplayRepresentationError
        /// </summary>
        private string displayRepresentationError = null;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="supportInformation">support information</param>
        /// <param name="isBasicInformation">control whether the support information is a basic information</param>
        internal SupportInformationWrapper(ISupportInformation supportInformation, bool isBasicInformation = true)
        {
            // Rejecting null here lets every other member use supportInformation without checks.
            if (supportInformation == null) { throw new System.ArgumentNullException(); }
            this.supportInformation = supportInformation;
            this.isBasicInformation = isBasicInformation;
        }

        /// <summary>
        /// Returns true for basic information
        /// </summary>
        public bool IsBasicInformation { get { return this.isBasicInformation; } }

        /// <summary>
        /// Gets the name of the support information
        /// </summary>
        public string DisplayName { get { return this.supportInformation.DisplayName; } }

        /// <summary>
        /// Gets the documentation for the support information
        /// </summary>
        public string Documentation { get { return this.supportInformation.Documentation; } }

        /// <summary>
        /// Gets the displayable representation of the support information
        /// </summary>
        public string DisplayRepresentation
        {
            get
            {
                // A null field means "not yet produced" and also "failed last time", so after an
                // error or a null result every read asks the source again.
                if (this.displayRepresentation == null)
                {
                    try
                    {
                        // The error is cleared before each attempt, so
                        // LastDisplayRepresentationError only describes the most recent one.
                        this.displayRepresentationError = null;
                        this.displayRepresentation = this.supportInformation.DisplayRepresentation;

                        if (!String.IsNullOrEmpty(this.displayRepresentation))
                        {
                            var files = this.supportInformation.Files;
                            if (files != null)
                            {
                                var fileEnumerator = files.GetEnumerator();
                                // Only the first element is requested, which tests for "at least
                                // one file" without enumerating the whole collection.
                                if (fileEnumerator != null && fileEnumerator.MoveNext())//if files attribute is not empty
                                {
                                    // The prefix is added once per computed value, because the
                                    // result is cached.
                                    this.displayRepresentation = Properties.Resources.AttachedFilesOutput + this.displayRepresentation;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at property torneTec.SupportManager.SupportInformationWrapper.DisplayRepresentation", exp);
                        // enter the error message into the display representation via the DisplayRepresentationError property
                        this.displayRepresentation = null;
                        this.displayRepresentationError = exp.Message;
                        // An exception with an empty message still yields a text, built from the
                        // exception type.
                        if (String.IsNullOrEmpty(displayRepresentationError)) { this.displayRepresentationError = String.Format(Properties.Resources.UnexpectedErrorMessage, exp.GetType()); }
                    }
                }

                return this.displayRepresentation;
            }
        }

        /// <summary>
        /// Encapsulates the error message if errors occour during generation of DisplayRepresentation
        /// </summary>
        public string LastDisplayRepresentationError { get { return this.displayRepresentationError; } }

        /// <summary>
        /// Encapsulates the ICollectSupportInformation interface
        /// </summary>
        public ICollectSupportInformation CollectInformation { get { return this.supportInformation as ICollectSupportInformation; } }

        /// <summary>
        /// Gets the unique name of the object
        /// </summary>
        public string UniqueName
        {
            get
            {
                return String.Format("{0}.{1}", this.supportInformation.Category.ToString(), this.supportInformation.GetType().Name);
            }
        }

        /// <summary>
        /// Gets the list of attached support files
        /// </summary>
        /// <returns>List of attached support files</returns>
        internal List<string> GetSupportFiles()
        {
            List<string> files = new List<string>();
            try
            {
                // Deselected items contribute no files.
                if (this.IsSelected == true)
                {
                    if (this.supportInformation.Files != null)
                    {
                        files.AddRange(this.supportInformation.Files);
                    }
                }
            }
            catch (Exception exp)
            {
                // On failure the error is logged and the list is returned anyway, never null.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.SupportInformationWrapper.GetSupportFiles", exp);
            }

            return files;
        }


        /// <summary>
        /// Creates an XML representation of the SupportInformation instance
        /// </summary>
        /// <param name="writer">XMLWriter</param>
        internal void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("SupportInformation");            
            var supportInformationType = this.supportInformation.GetType().ToString();            

            writer.WriteAttributeString("Name", this.DisplayName);
            // Deselected items still write an element, marked None and with no content.
            writer.WriteAttributeString("ContainedContent", this.isSelected ? "Full" : "None");

            if (this.isSelected)
            {
                try
                {
                    // ValidateXmlFragment returns an empty string for content that does not parse,
                    // so invalid XML gives an empty element body and not the display fallback.
                    // This catch is reached only when the XMLRepresentation getter or the writer
                    // throws.
                    var xmlString = this.ValidateXmlFragment(this.supportInformation.XMLRepresentation);
                    writer.WriteString("\n");
                    // WriteRaw does not escape anything, so it is only given the fragment after it
                    // has been reparsed.
                    writer.WriteRaw(xmlString);
                    // This keeps the closing tag on its own line.
                    if (!xmlString.EndsWith("\n")) { writer.WriteString("\n"); }
                }
                catch (Exception exp)
                {
                    SessionManagerLogging.WriteErrorLogEntry($"Cannot write support XML information {supportInformationType}: {exp.Message}");
                    try
                    {
                        // Reading DisplayRepresentation may compute it now. Null means it failed,
                        // so its own error text is reported together with the XML error.
                        var displayString = this.DisplayRepresentation;
                        if (displayString == null)
                        {
                            displayString = String.Format(Properties.Resources.XmlAndDisplayInfoError, exp.Message, this.LastDisplayRepresentationError);
                        }
                        else
                        {
                            displayString = String.Format(Properties.Resources.XmlInfoError, exp.Message, displayString);
                        }
                        // WriteString escapes markup but cannot write characters that are not
                        // allowed in XML. A changed length shows that some were removed, e.g. 12
                        // characters with one control character become 11 and the notice is
                        // appended.
                        var oldLength = displayString.Length;
                        displayString = XmlUtils.RemoveInvalidChars(displayString);
                        if (displayString.Length != oldLength)
                        {
                            displayString += "\n\n";
                            displayString += Properties.Resources.XmlStringError;
                        }

                        writer.WriteString("\n");
                        writer.WriteString(displayString);
                        if (!displayString.EndsWith("\n")) { writer.WriteString("\n"); }
                    }
                    catch (Exception exp2)
                    {
                        // A second failure is only logged, and the element is still closed below.
                        SessionManagerLogging.WriteErrorLogEntry($"Cannot write support display information {supportInformationType}: {exp2.Message}");
                    }
                }
            }

            writer.WriteEndElement();
        }


        /// <summary>
        /// Checks if the given XML fragment can be parsed.
        /// If not, an emty string will be returned.
        /// If possible the result string is a reformatted String
        /// without newlines and wihtout indentation whitespaces.
        /// </summary>
        /// <param name="xmlFragment"></param>
        /// <returns></returns>
        private string ValidateXmlFragment(string xmlFragment)
        {
            try
            {
                // The fragment may hold several top level elements or bare text, so it is wrapped
                // in one Validate root to parse as a document. PreserveWhitespace keeps whitespace
                // text nodes, and a fragment with its own XML declaration fails to parse.
                var wrapper = System.Xml.Linq.XDocument.Parse(string.Format("<?xml version=\"1.0\"?>\n<Validate>{0}</Validate>\n", xmlFragment), System.Xml.Linq.LoadOptions.PreserveWhitespace).Element("Validate");

                var result = new StringBuilder();
                if (wrapper != null)
                {
                    foreach (var node in wrapper.Nodes())
                    {
                        // DisableFormatting writes each node as it is, without adding indentation.
                        result.Append(node.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
                    }
                }
                return result.ToString();
            }
            catch (Exception exp)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.SupportInformationWrapper.ValidateXmlFragment", exp);
                return String.Empty;
            }
        }

        #region ToString
        /// <summary>
        /// ToString override
        /// </summary>
        /// <returns>The type name and the display name combined</returns>
        public override string ToString()
        {
            return this.GetType()?.ToString() + "." + this.supportInformation.Category.ToString() + "." + this.DisplayName;
        }
        #endregion

        #region ISelectable
        /// <summary>
        /// isSelected field
        /// </summary>
        private bool isSelected = true;

        /// <summary>
        /// Selection state; setting null toggles the current state
        /// </summary>
        public bool? IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                // A null value toggles the current state. The event is raised only when the state
                // really changes.
                if (!value.HasValue) { value = !this.isSelected; }
                if (this.isSelected != value.Value)
                {
                    this.isSelected = value.Value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// INotifyPropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Inititates notifying that a property value has been changed
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The event is null while nothing is subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}//SupportInformationWrapper
