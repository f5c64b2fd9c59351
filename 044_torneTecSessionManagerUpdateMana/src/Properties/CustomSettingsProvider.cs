/*
 * Stores the user-scoped application settings as an XML file in a fixed configuration folder, in
 * place of the default per-user config file. GetPropertyValues builds a value for every requested
 * property and then fills in serialized text for user-scoped ones from the
 * configuration/userSettings elements of that file. SetPropertyValues recreates the file, writing
 * one element per user-scoped setting, named after the setting. The element names written by
 * SetPropertyValues are the keys GetPropertyValues looks up, so the two methods must keep the same
 * layout. Errors in either method are logged and swallowed, so callers never see an exception from
 * this provider.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.SessionManager.UpdateManager.Properties
{
    /// <summary>
    /// Settings provider that stores the user-scoped settings in an xml file
    /// in the program data configuration folder.
    /// </summary>
    public class CustomSettingsProvider : SettingsProvider
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSettingsProvider()
        {

        }

        #endregion

        #region SettingsProvider base class methods

        /// <summary>
        /// Initializes the provider with the application name.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            // The provider always registers under the executing assembly's name, whatever name the
            // caller passes in.
            base.Initialize(ApplicationName, config);
        }

        /// <summary>
        /// Name of the executing assembly.
        /// </summary>
        public override string ApplicationName
        {
            // The name always comes from the executing assembly, so the path derived from it stays
            // the same for the life of the process.
            get { return Assembly.GetExecutingAssembly().GetName().Name; }
            // Assignments are ignored, which keeps ApplicationName and the file path tied to the
            // assembly.
            set { }
        }

        /// <summary>
        /// File path of the xml file.
        /// </summary>
        private String UserSettingsFilePath
        {
            get
            {
                
                // Each access recomputes the path; for an assembly named Foo it is Foo.dll.config
                // inside the folder given by Constants.
                return Path.Combine(Constants.ProgramDataTornetecInstallationManagerConfigFolder, this.ApplicationName + ".dll.config");
            }
        }

        /// <summary>
        /// Indicates whether the setting is user-scoped.
        /// </summary>
        private bool IsUserScoped(SettingsProperty property)
        {
            // Only properties carrying UserScopedSettingAttribute are read from or written to the
            // file; application-scoped ones keep their defaults.
            return property.Attributes.ContainsKey(typeof(UserScopedSettingAttribute));
        }
        

        /// <summary>
        /// Loads the settings and fills in the values of the user-scoped settings
        /// found in the xml file.
        /// </summary>
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(GetPropertyValues));

            // Create new collection of values
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();

            try
            {
                // Iterate through the settings to be retrieved
                foreach (SettingsProperty setting in collection)
                {
                    // Every requested property gets a value even if the file is missing, so the
                    // returned collection always matches the request; unset values fall back to
                    // the property's default.
                    SettingsPropertyValue value = new SettingsPropertyValue(setting)
                    {
                        IsDirty = false
                    };
                    // IsDirty is false because a freshly loaded value has not been changed by the
                    // application.
                    values.Add(value);
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Trying to read user settings from file '" + this.UserSettingsFilePath + "'.", nameof(GetPropertyValues));
                if (File.Exists(this.UserSettingsFilePath))
                {
                    Dictionary<string, string> storedValues = new Dictionary<string, string>();

                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external resources such as DTDs or
                    // entities referenced by the file.
                    doc.XmlResolver = null;
                    doc.Load(this.UserSettingsFilePath);
                    // This path matches the configuration and userSettings elements that
                    // SetPropertyValues writes.
                    XmlNode settings = doc.SelectSingleNode("configuration/userSettings");
                    if (settings != null)
                    {
                        foreach (XmlNode setting in settings.ChildNodes)
                        {
                            string settingName = setting.Name;
                            string settingText = setting.InnerText;
                            // Dictionary.Add throws on a repeated element name; the catch below
                            // then logs it and the remaining values stay unset.
                            storedValues.Add(settingName, settingText);
                        }
                    }
                    
                    // Iterate through the settings to be retrieved
                    foreach (SettingsPropertyValue propertyValue in values)
                    {
                        string storedText;
                        // A stored element is used only when its name equals a user-scoped
                        // property's name; unknown elements are ignored.
                        if (this.IsUserScoped(propertyValue.Property) && storedValues.TryGetValue(propertyValue.Property.Name, out storedText))
                        {
                            // Only the serialized text is set here; the settings framework
                            // converts it to the property type when the value is read.
                            propertyValue.SerializedValue = storedText;
                        }
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "File '" + this.UserSettingsFilePath + "' does not exist.", nameof(GetPropertyValues));
                }
            }
            catch (Exception exc)
            {
                // Failures such as malformed XML are logged, and the values collected so far are
                // still returned.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(GetPropertyValues));
            }
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(GetPropertyValues));

            // Return the values
            return values;
        }

        /// <summary>
        /// Writes the user-scoped settings to the xml file.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(SetPropertyValues));

            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Writing user settings to file '" + this.UserSettingsFilePath + "'.", nameof(SetPropertyValues));

            try
            {
                // Indentation only affects readability; InnerText on load ignores it for plain
                // string values.
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
                {
                    Indent = true
                };

                using XmlWriter xmlWriter = XmlWriter.Create(this.UserSettingsFilePath, xmlWriterSettings);
                
                // XmlWriter.Create with a file path replaces any existing file, so settings not
                // written in this call are dropped from it.
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("configuration");
                xmlWriter.WriteStartElement("userSettings");

                // Iterate through the settings to be stored
                foreach (SettingsPropertyValue setting in collection)
                {
                    
                    // Only user-scoped settings are relevant and those elements are stored in a particular xml file.
                    if (this.IsUserScoped(setting.Property))
                    {
                        // The element name is the setting name, which GetPropertyValues uses as
                        // its lookup key.
                        xmlWriter.WriteStartElement(setting.Name);
                        // XML-serialized settings are written as escaped text, so on load
                        // InnerText returns the serialized XML string unchanged.
                        if (setting.Property.SerializeAs == SettingsSerializeAs.Xml)
                        {
                            // Serialize the object as XML
                            XmlSerializer xmlSerializer = new XmlSerializer(setting.Property.PropertyType);
                            StringWriter stringWriter = new StringWriter(CultureInfo.InvariantCulture);
                            xmlSerializer.Serialize(stringWriter, setting.PropertyValue);
                            // WriteValue escapes the serializer's markup instead of nesting it as
                            // child elements.
                            xmlWriter.WriteValue(stringWriter.ToString());
                        }
                        else
                        {
                            // Serialize the value as string
                            xmlWriter.WriteString(setting.SerializedValue as string);
                        }
                        // Every user-scoped setting gets an element, even when its value is empty.
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes userSettings and then configuration, in reverse order of opening.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            catch (Exception exc)
            {
                // Any failure, for example a missing folder, is only logged; the using declaration
                // has already disposed the writer.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(SetPropertyValues));
            }
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(SetPropertyValues));

        }

        #endregion
    }
}
