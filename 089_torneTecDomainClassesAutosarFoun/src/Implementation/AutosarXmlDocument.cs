/*
 * Loads, schema-validates, writes and copies an AUTOSAR XML document, keeping the root element
 * model together with the header data around it: comments, processing instructions, encoding,
 * standalone flag and namespaces. PreLoadXmlStream scans only the declaration, the leading nodes
 * and the root attributes to choose and configure a schema descriptor. ReadXmlStream then needs
 * that descriptor (or one given through the setter) to validate and build the root element, and
 * WriteXmlStream uses it to recreate the declaration, namespace declarations and schema location
 * around the serialized root. Reader and schema-compilation events are forwarded to the validator,
 * which each read or validate call reinitializes first. The file methods open XmlFile and delegate
 * to their stream counterparts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation.Validation;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
  /// <summary>
  /// Represent a complete XML file.
  /// </summary>
  public class AutosarXmlDocument
    : IAutosarXmlDocument
  {
    #region ### Private fields ##################################################
    /// <summary>
    /// Stays null until ReadXmlStream finds a root element or a caller assigns one; WriteXmlStream
    /// and CopyTo both dereference it.
    /// </summary>
    private IAutosarRootElement _rootElement;
    /// <summary>
    /// Cached descriptor; the SchemaDescriptor getter may replace it once a root element exists.
    /// </summary>
    private ISchemaDescriptor _schemaDescriptor;
    private String _xmlFile = String.Empty;
    private IList<String> _comments = new List<String>();
    /// <summary>
    /// A sorted dictionary, so processing instructions are written back in target-name order rather
    /// than file order, and a repeated target name makes Add throw.
    /// </summary>
    private IDictionary<String, String> _processingInstructions = new SortedDictionary<string, string>();
    #endregion /################################################################
    #region ### Public properties ###################################################
    /// <summary>
    /// Standard constructor
    /// </summary>
    public AutosarXmlDocument()
    {
    }

    /// <summary>
    /// Constructor with specified file
    /// </summary>
    /// <param name="xmlFile">The XML file.</param>
    public AutosarXmlDocument(string xmlFile)
    {
      // Only stores the path; nothing is opened until one of the file methods is called.
      this.XmlFile = xmlFile;
    }

    ///<inheritdoc />
    public String XmlFile
    {
      get { return _xmlFile; }
      set { _xmlFile = value; }
    }

    ///<inheritdoc />
    public IList<String> Comments
    {
      get { return _comments; }
    }

    ///<inheritdoc />
    public IDictionary<String, String> ProcessingInstructions
    {
      get { return _processingInstructions; }
    }

    ///<inheritdoc />
    public IAutosarRootElement RootElement
    {
      get { return _rootElement; }
      set { _rootElement = value; }
    }

    ///<inheritdoc />
    public ISchemaDescriptor SchemaDescriptor
    {
      get
      {
        // Without a root element the stored descriptor, possibly null, is returned unchanged.
        if (RootElement != null)
        {
          // Re-resolves whenever the cached descriptor does not fit the current root, so assigning
          // a different root element switches the descriptor on the next access.
          if (_schemaDescriptor == null || !_schemaDescriptor.IsApplicable(RootElement))
          {
            _schemaDescriptor = SchemaManager.GetSchemaDescriptor(RootElement);
          }
        }
        return _schemaDescriptor;
      }
      set { _schemaDescriptor = value; }
    }

    ///<inheritdoc />
    public IValidator Validator
    {
      // Not held by the document; ReadXmlStream and ValidateXmlStream call Initialize on it before
      // use.
      get { return FoundationMain.Validator; }
    }
    #endregion /################################################################
    #region ### Public methods ######################################################
    ///<inheritdoc />
    public void WriteXmlFile()
    {
      // FileMode.Create truncates an existing file before writing.
      using (var fileStream = new FileStream(this.XmlFile, FileMode.Create, FileAccess.Write))
      {
        WriteXmlStream(fileStream);
      }
    }

    ///<inheritdoc />
    public void WriteXmlStream(Stream outputStream)
    {
      XmlWriter writer = null;
      try
      {
        // WriteEndDocumentOnClose is false, so the root element is closed explicitly by
        // WriteEndElement below.
        var settings = new XmlWriterSettings
        {
          Encoding = SchemaDescriptor.XmlEncoding,
          Indent = true,
          IndentChars = "  ",
          NamespaceHandling = NamespaceHandling.Default,
          NewLineHandling = NewLineHandling.None,
          OmitXmlDeclaration = false,
          WriteEndDocumentOnClose = false
        };
        writer = XmlWriter.Create(outputStream, settings);
        // Compared case-insensitively; any other stored value, such as "true" or "false" captured
        // by PreLoadXmlStream, or null, writes a declaration without a standalone attribute.
        if (this.SchemaDescriptor.XmlStandalone?.ToLower() == "yes")
        {
          writer.WriteStartDocument(true);
        }
        else if (this.SchemaDescriptor.XmlStandalone?.ToLower() == "no")
        {
          writer.WriteStartDocument(false);
        }
        else
        {
          writer.WriteStartDocument();
        }
        // Header comments and processing instructions are written before the root element, in the
        // same place PreLoadXmlStream collected them from.
        foreach (var comment in Comments)
        {
          writer.WriteComment(comment);
        }

        foreach (var pi in ProcessingInstructions)
        {
          writer.WriteProcessingInstruction(pi.Key, pi.Value);
        }

        // Paired with ResetGlobalNamespaceUrls in the finally block, which also runs if writing
        // throws.
        this.SchemaDescriptor.SetGlobalNamespaceUrls();

        // The first qualified namespace supplies both the root prefix and URI, so the descriptor
        // must hold at least one entry.
        var nsprefix = this.SchemaDescriptor.QualifiedNamespaces[0].Name;
        var nsURI = this.SchemaDescriptor.QualifiedNamespaces[0].Namespace;

        writer.WriteStartElement(nsprefix, SchemaManager.RootElementName, nsURI);

        // Each recorded namespace is declared on the root; xsi is declared separately because
        // PreLoadXmlStream does not record the xmlns declaration for the xsi prefix.
        foreach (var qname in this.SchemaDescriptor.QualifiedNamespaces)
        {
          writer.WriteAttributeString("xmlns", qname.Name, "http://www.w3.org/2000/xmlns/", qname.Namespace);
        }
        writer.WriteAttributeString("xmlns", "xsi", "http://www.w3.org/2000/xmlns/", "http://www.w3.org/2001/XMLSchema-instance");

        if (!String.IsNullOrEmpty(SchemaDescriptor.SchemaFile))
        {
          // With a namespace the value is the pair form, e.g. URI "ns" and schema file "s.xsd"
          // give "ns s.xsd"; without one, the noNamespaceSchemaLocation form carries only the
          // file.
          if (!String.IsNullOrEmpty(nsURI))
          {
            var schemaLocation = nsURI + " " + this.SchemaDescriptor.SchemaFile;
            writer.WriteAttributeString("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", schemaLocation);
          }
          else
          {
            writer.WriteAttributeString("xsi", "noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance", this.SchemaDescriptor.SchemaFile);
          }
        }
        this.RootElement.WriteAsXml(writer);
        writer.WriteEndElement();
      }
      finally
      {
        this.SchemaDescriptor.ResetGlobalNamespaceUrls();
        writer?.Dispose();
      }
    }

    ///<inheritdoc />
    public string WriteXmlString(IAutosarObject element, string elementName)
    {
      // Serializes one element fragment to a string; the XML declaration is omitted, and the
      // element is wrapped in an element named elementName that uses the descriptor's prefix and
      // namespace.
      var sb = new StringBuilder();
      XmlWriter writer = null;
      try
      {
        var settings = new XmlWriterSettings();
        settings.OmitXmlDeclaration = true;
        settings.Encoding = this.SchemaDescriptor.XmlEncoding;
        writer = XmlWriter.Create(sb, settings);
        this.SchemaDescriptor.SetGlobalNamespaceUrls();
        writer.WriteStartElement(this.SchemaDescriptor.NamespacePrefix, elementName, this.SchemaDescriptor.NamespaceUrl);
        element.WriteAsXml(writer);
        writer.WriteEndElement();
      }
      finally
      {
        this.SchemaDescriptor.ResetGlobalNamespaceUrls();
        writer?.Dispose();
      }
      return sb.ToString();
    }


    ///<inheritdoc />
    public void ReadXmlFile()
    {
      // FileMode.Open requires the file to exist.
      using (var fileStream = new FileStream(this.XmlFile, FileMode.Open, FileAccess.Read))
      {
        ReadXmlStream(fileStream);
      }
    }

    /// <inheritdoc />
    public void ReadXmlStream(Stream inputStream)
    {
      XmlReader reader = null;

      // initialize
      RootElement = null;
      Validator.Initialize();
      // The fatal-issue list is emptied for the duration of the read, and the finally block adds
      // these two issue names back whether reading succeeds or not.
      Validator.FatalValidationEventIssues.Clear();

      XmlReaderSettings settings = null;
      try
      {
        settings = new XmlReaderSettings();
        settings.IgnoreComments = true;
        settings.IgnoreProcessingInstructions = true;
        settings.IgnoreWhitespace = true;
        // CloseInput is true, so disposing the reader also closes the caller's stream.
        settings.CloseInput = true;

        // Schema validation is only set up when the descriptor has schema resources; otherwise the
        // file is read unvalidated.
        if (this.SchemaDescriptor.SchemaResources.Count > 0)
        {
          settings.Schemas = this.SchemaDescriptor.GetCompiledXmlSchemaSet(OnSchemaValidationEvent);
          if (settings.Schemas == null || !settings.Schemas.IsCompiled)
          {
            // When the schema set fails to compile, RootElement stays null; the finally block
            // still runs.
            return;
          }
          settings.ValidationType = ValidationType.Schema;
          settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
          settings.ValidationEventHandler += OnXmlFileValidationEvent;
        }

        reader = XmlReader.Create(inputStream, settings);
        // SkipDeclaration()
        reader.Read();
        // Skips the declaration and any comments or processing instructions up to the root
        // element.
        while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
        {
          reader.Read();
        }

        // Postprocess
        if (!reader.EOF && reader.NodeType == XmlNodeType.Element)
        {
          // The descriptor creates the matching root type, which then consumes the rest of the
          // reader.
          RootElement = this.SchemaDescriptor.CreateRootElement();
          RootElement.ReadFromXml(reader);
        }
      }
      finally
      {
        if (settings != null)
        {
          // Detaches the handler so later use of these settings sends no further events to this
          // document.
          settings.ValidationEventHandler -= OnXmlFileValidationEvent;
          settings = null;
        }

        reader?.Dispose();

        // Reenable the fatal issues
        Validator.FatalValidationEventIssues.Add("EnumValueOutOfRange");
        Validator.FatalValidationEventIssues.Add("PatternConstraintFailed");
      }
    }

    /// <inheritdoc />
    public Boolean ValidateXmlFile(string validationLogFile)
    {
      var isValid = false;
      using (var fileStream = new FileStream(this.XmlFile, FileMode.Open, FileAccess.Read))
      {
        isValid = ValidateXmlStream(fileStream, validationLogFile);
      }
      return isValid;
    }

    /// <inheritdoc />
    public Boolean ValidateXmlStream(Stream inputStream, string validationLogFile)
    {
      // Starts true and only turns false on a missing schema set, an exception, or logged errors
      // or warnings.
      var isValid = true;
      XmlReader reader = null;
      String validationExceptionMessage = String.Empty;

      // initialize
      Validator.Initialize();

      XmlReaderSettings settings = null;
      try
      {
        settings = new XmlReaderSettings();
        settings.IgnoreComments = true;
        settings.IgnoreProcessingInstructions = true;
        settings.IgnoreWhitespace = true;
        settings.CloseInput = true;

        // Unlike ReadXmlStream, a schema set is always required here; if it cannot be compiled the
        // method returns false before reading anything.
        settings.Schemas = this.SchemaDescriptor.GetCompiledXmlSchemaSet(OnSchemaValidationEvent);
        if (settings.Schemas == null || !settings.Schemas.IsCompiled)
        {
          return false;
        }
        settings.ValidationType = ValidationType.Schema;
        settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
        settings.ValidationEventHandler += OnXmlFileValidationEvent;

        reader = XmlReader.Create(inputStream, settings);
        // SkipDeclaration()
        reader.Read();
        // Reads every node purely to trigger validation events; nothing is built.
        while (!reader.EOF)
        {
          reader.Read();
        }
      }

      // report any exception that might have occurred as fatal validation event
      catch (Exception ex)
      {
        // Any exception, such as malformed XML, is turned into a message with the reader position
        // when the reader can supply it.
        IXmlLineInfo lineInfo = reader as IXmlLineInfo;
        if (lineInfo != null && lineInfo.HasLineInfo())
        {
          validationExceptionMessage = String.Format("Validation of {0} aborted near line {1}, column {2}.\n{3}", this.XmlFile ?? "XML file", lineInfo.LineNumber, lineInfo.LinePosition, ex.Message);
        }
        else
        {
          validationExceptionMessage = String.Format("Validation of {0} aborted with exception.\n{1}", this.XmlFile ?? "XML file", ex.Message);
        }
        isValid = false;
      }
      // on success or failure make sure the event handler is removed
      finally
      {
        if (settings != null)
        {
          settings.ValidationEventHandler -= OnXmlFileValidationEvent;
        }
        reader?.Dispose();
      }

      // postprocess 
      if (!String.IsNullOrEmpty(validationLogFile))
      {
        // Errors or warnings overwrite the log file with every collected message; int.MaxValue
        // places no practical limit on the count.
        if (Validator.NumOfErrors + Validator.NumOfWarnings > 0)
        {
          isValid = false;
          var messages = Validator.GetValidationMessages(int.MaxValue);
          File.WriteAllText(validationLogFile, messages);
        }
        // An exception message is appended to whatever file exists at that path, separated by a
        // blank line.
        if (File.Exists(validationLogFile) && !String.IsNullOrEmpty(validationExceptionMessage))
        {
          var text = File.ReadAllText(validationLogFile);
          File.WriteAllText(validationLogFile, text + System.Environment.NewLine + System.Environment.NewLine + validationExceptionMessage);
        }
      }
      return isValid;
    }

    /// <inheritdoc />
    public void PreLoadXmlFile()
    {
      using (var fileStream = new FileStream(this.XmlFile, FileMode.Open, FileAccess.Read))
      {
        PreLoadXmlStream(fileStream);
      }
    }

    /// <inheritdoc />
    public void PreLoadXmlStream(Stream inputStream)
    {
      XmlReader reader = null;
      // UTF-8 is kept when the declaration has no recognised encoding.
      var encoding = Encoding.UTF8;
      string nsURI = null;
      IList<XmlQualifiedName> qualifiedNamespaces = new List<XmlQualifiedName>();
      String schemaFile = null;
      String xmlStandalone = null;
      try
      {
        var settings = new XmlReaderSettings();
        settings.IgnoreComments = false;
        settings.IgnoreProcessingInstructions = false;
        settings.IgnoreWhitespace = true;
        // CloseInput is false, so the caller's stream stays open after the header scan.
        settings.CloseInput = false;
        reader = XmlReader.Create(inputStream, settings);

        if (reader.Read() && !reader.EOF && reader.NodeType == XmlNodeType.XmlDeclaration)
        {
          // Lowercased before matching, e.g. encoding="UTF-16" becomes "utf-16", group 2 captures
          // it and Encoding.Unicode is chosen.
          var xmlDeclaration = reader.Value.ToLower();
          var re = new Regex("^.*(encoding) *= *\"(utf-8|utf-16|utf-32)\".*$");
          if (re.IsMatch(xmlDeclaration))
          {
            string strVal = re.Match(xmlDeclaration).Groups[2].Captures[0].Value;
            if (strVal == "utf-8")
            {
              encoding = Encoding.UTF8;
            }
            else if (strVal == "utf-16")
            {
              encoding = Encoding.Unicode;
            }
            else if (strVal == "utf-32")
            {
              encoding = Encoding.UTF32;
            }
            else
            {
              throw new ArgumentOutOfRangeException("Invalid value of encoding attribute in XML declaration " + strVal);
            }
          }
          // The captured standalone value is stored lowercased as written; WriteXmlStream only
          // reproduces "yes" and "no".
          var re2 = new Regex("^.*(standalone) *= *\"(yes|no|true|false)\".*$");
          if (re2.IsMatch(xmlDeclaration))
          {
            xmlStandalone = re2.Match(xmlDeclaration).Groups[2].Captures[0].Value;
          }
        }

        // Comments and processing instructions before the root are appended to the existing lists,
        // so preloading the same document twice duplicates comments and throws on the repeated
        // processing instruction.
        while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
        {
          reader.Read();
          if (reader.NodeType == XmlNodeType.Comment)
          {
            this.Comments.Add(reader.Value);
          }
          else if (reader.NodeType == XmlNodeType.ProcessingInstruction)
          {
            this.ProcessingInstructions.Add(reader.Name, reader.Value);
          }
        }

        if (!reader.EOF && reader.NodeType == XmlNodeType.Element)
        {
          // The xsi prefix defaults to "xsi" and is updated from schema location attributes, so
          // its xmlns declaration is ignored only if that attribute comes before it.
          String xsiPrefix = "xsi";
          while (reader.MoveToNextAttribute())
          {
            if (reader.LocalName == "schemaLocation")
            {
              xsiPrefix = reader.Prefix;
              var attributeValue = reader.ReadContentAsString();
              attributeValue = attributeValue.Trim();
              // Splits at the first blank, e.g. "ns s.xsd" gives namespace "ns" and file "s.xsd";
              // a single token ending in ".xsd" is a file only, and any other single token is a
              // namespace only.
              var blankPos = attributeValue.IndexOf(' ');
              if (blankPos > 0)
              {
                nsURI = attributeValue.Substring(0, blankPos);
                schemaFile = attributeValue.Substring(blankPos + 1);
              }
              else if (attributeValue.ToLower().EndsWith(".xsd"))
              {
                nsURI = null;
                schemaFile = attributeValue;
              }
              else
              {
                nsURI = attributeValue;
                schemaFile = null;
              }
            }
            else if (reader.LocalName == "noNamespaceSchemaLocation")
            {
              xsiPrefix = reader.Prefix;
              var attributeValue = reader.ReadContentAsString().Trim();
              nsURI = null;
              schemaFile = attributeValue;
            }
            else if (reader.Prefix == "xmlns" && reader.LocalName == xsiPrefix)
            {
              // ignore this namespace
            }
            else if (reader.Prefix == "xmlns" && reader.LocalName == "xml")
            {
              // ignore this namespace
            }
            else if (reader.Name.StartsWith("xmlns"))
            {
              // For the default declaration LocalName is "xmlns", so it is recorded under that
              // name.
              qualifiedNamespaces.Add(new XmlQualifiedName(reader.LocalName, reader.ReadContentAsString()));
              if (reader.Name == "xmlns")
              {
                // A default namespace always replaces the current choice; later attributes can
                // still overwrite nsURI in attribute order.
                nsURI = reader.ReadContentAsString();
              }
              else if (reader.ReadContentAsString().Contains("Autosar") && !nsURI?.Contains("Autosar")==true)
              {
                nsURI = reader.ReadContentAsString();
              }
              else if (reader.Name.StartsWith("xmlns") && nsURI == null)
              {
                nsURI = reader.ReadContentAsString();
              }
            }
          }
        }
      }
      finally
      {
        reader?.Dispose();
      }

      // The descriptor is looked up again only when the namespace or schema file differ from the
      // current one.
      if (this.SchemaDescriptor == null || SchemaDescriptor.NamespaceUrl != nsURI || SchemaDescriptor.SchemaFile != schemaFile)
      {
        this.SchemaDescriptor = SchemaManager.GetSchemaDescriptor(nsURI, schemaFile);
      }
      // The header values are written onto the descriptor even when it was kept, so it reflects
      // this file.
      this.SchemaDescriptor.SchemaFile = schemaFile;
      this.SchemaDescriptor.XmlEncoding = encoding;
      this.SchemaDescriptor.XmlStandalone = xmlStandalone;
      // Every xmlns declaration except the xsi and xml ones is added to the descriptor.
      foreach (var qname in qualifiedNamespaces)
      {
        this.SchemaDescriptor.AddQualifiedNamespace(qname);
      }
    }



    private void OnXmlFileValidationEvent(object sender, ValidationEventArgs args)
    {
      // When the validator holds no messages yet, a start message naming the file is submitted
      // before the first event.
      if (Validator.NumOfInfos + Validator.NumOfWarnings + Validator.NumOfErrors == 0)
      {
        Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreateValidationStartedEventArgs(XmlFile));
      }
      Validator.SubmitMessage(sender, FoundationMain.ValidatorFactory.CreateXmlValidationFailedEventArgs(args));
    }

    private void OnSchemaValidationEvent(object sender, ValidationEventArgs args)
    {
      // Same as the file handler, but the start message names the schema file, since these events
      // come from compiling the schema set.
      if (Validator.NumOfInfos + Validator.NumOfWarnings + Validator.NumOfErrors == 0)
      {
        Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreateValidationStartedEventArgs(SchemaDescriptor.SchemaFile));
      }
      Validator.SubmitMessage(sender, FoundationMain.ValidatorFactory.CreateXmlValidationFailedEventArgs(args));
    }


    #endregion /################################################################
    #region --- Copying ---------------------------------------------------------

    /// <inheritdoc />
    public void CopyTo(IAutosarXmlDocument targetAutosarXmlDocument)
    {
      // Only this concrete type is accepted; any other target makes the else branch throw.
      var targetDocument = targetAutosarXmlDocument as AutosarXmlDocument;
      if (targetDocument != null)
      {
        // Comments and processing instructions are appended to the target; a target that already
        // holds a processing instruction with the same name makes Add throw.
        foreach (var comment in this.Comments)
        {
          targetDocument.Comments.Add(comment);
        }
        foreach (var pi in this.ProcessingInstructions)
        {
          targetDocument.ProcessingInstructions.Add(pi);
        }
        // copy SchemaDescriptor
        targetDocument.SchemaDescriptor = this.SchemaDescriptor.Copy();

        // WriteXmlStream needs a root element, so a null root is copied directly.
        if (RootElement == null)
        {
          targetDocument.RootElement = null;
        }
        else
        {
          MemoryStream outStream = null;
          // The root is deep-copied by writing it to memory and reading it back into the target;
          // ToArray still returns the bytes after the stream is disposed.
          using (outStream = new MemoryStream())
          {
            WriteXmlStream(outStream);
          }
          using (MemoryStream inStream = new MemoryStream(outStream.ToArray()))
          {
            // Reading resets the target's root and the validator, and validates against the copied
            // descriptor when it has schema resources.
            targetAutosarXmlDocument.ReadXmlStream(inStream);
          }
        }
      }
      else
      {
        throw new ArgumentOutOfRangeException("Cannot copy " + this.GetType().Name + " to " + targetAutosarXmlDocument.GetType().Name);
      }
    }
    #endregion /################################################################
  }

}
