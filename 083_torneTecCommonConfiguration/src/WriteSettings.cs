/*
 * Changes settings only through the local XML settings handler; nothing here writes to global
 * settings. Each typed Write method hands its value to one generic helper, which calls the
 * handler's SetPropertyValue. The save members pass file names to the same handler, and Save
 * passes an empty name. After Dispose the handler reference is null, so any further call on the
 * object throws NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <remarks/>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("2ABC1ADD-D086-445B-9F42-EC45EEE9931B")]
   [ComVisible(true)]
   public class WriteSettings : IWriteSettings, ISaveSettings, IDisposable
   {
      /// <summary>
      /// Handler for local settings.
      /// </summary>
      private XmlSettingsHandler localXmlHandler = null;

      /// <summary>
      /// Initializes a new instance of the <see cref="WriteSettings"/> class.
      /// </summary>
      public WriteSettings()
      {
         // The handler obtained here is used by every write, clear, copy, save, reset and import
         // on this object.
         localXmlHandler = XmlSettingsHandler.GetLocalInstance();
      }
      /// <summary>
      /// Initializes a new instance of the <see cref="WriteSettings"/> class.
      /// </summary>
      /// <param name="environmentAccessor">The environment accessor to use</param>
      public WriteSettings(EnvironmentAccessor environmentAccessor)
      {
         // The supplied accessor is passed on, so the local handler is obtained through it instead
         // of the default one.
         localXmlHandler = XmlSettingsHandler.GetLocalInstance(environmentAccessor);
      }

      #region IWriteSettings Members
      /// <see cref="IWriteSettings.ClearSetting"/>
      public void ClearSetting(string section, string name)
      {
         // Removes one named value from the section in the local settings.
         localXmlHandler.ClearSetting(section, name);
      }

      /// <see cref="IWriteSettings.ClearSection"/>
      public void ClearSection(string section)
      {
         // An empty value name is given to the handler's ClearSetting to clear the section as a
         // whole rather than one value.
         localXmlHandler.ClearSetting(section, String.Empty);
      }

      /// <see cref="IWriteSettings.Copy"/>
      public void Copy(string sourceSection, string destinationSection)
      {
         // The copy happens within the local settings only.
         localXmlHandler.Copy(sourceSection, destinationSection);
      }

      /// <see cref="IWriteSettings.WriteFloat32"/>
      public void WriteFloat32(string section, string name, float settingValue)
      {
         // The value keeps its type up to the handler; the generic helper performs no conversion
         // to text.
         WriteValueToLocalHandler(section, name, settingValue);
      }

      /// <see cref="IWriteSettings.WriteFloat64"/>
      public void WriteFloat64(string section, string name, double settingValue)
      {
         WriteValueToLocalHandler(section, name, settingValue);
      }

      /// <see cref="IWriteSettings.WriteInt32"/>
      public void WriteInt32(string section, string name, int settingValue)
      {
         WriteValueToLocalHandler(section, name, settingValue);
      }

      /// <see cref="IWriteSettings.WriteInt64"/>
      public void WriteInt64(string section, string name, long settingValue)
      {
         WriteValueToLocalHandler(section, name, settingValue);
      }

      /// <see cref="IWriteSettings.WriteString"/>
      public void WriteString(string section, string name, string settingValue)
      {
         // A string goes through the same generic path as the numeric types.
         WriteValueToLocalHandler(section, name, settingValue);
      }

      /// <see cref="IWriteSettings.WriteUInt32"/>
      public void WriteUInt32(string section, string name, UInt32 settingValue)
      {
         WriteValueToLocalHandler(section, name, settingValue);
      }

      /// <see cref="IWriteSettings.WriteUInt64"/>
      public void WriteUInt64(string section, string name, ulong settingValue)
      {
         WriteValueToLocalHandler(section, name, settingValue);
      }
      #endregion

      #region ISaveSettings Members
      /// <see cref="IWriteSettings.FileExtension"/>
      public string FileExtension
      {
         get
         {
            // Reports whatever extension the local handler uses.
            return localXmlHandler.FileExtension;
         }
      }

      /// <see cref="ISaveSettings.Save"/>
      public void Save()
      {
         // Match the Win32 behavior.
         localXmlHandler.SaveDocument(String.Empty);
      }

      /// <see cref="ISaveSettings.Reset"/>
      public void Reset()
      {
         // Resetting acts on the handler's document, so it affects later reads through the same
         // handler.
         localXmlHandler.ResetDocument();
      }

      /// <see cref="ISaveSettings.SaveAs"/>
      public void SaveAs(string fileName)
      {
         // Null and empty file names are rejected before they reach the handler, whereas Save
         // passes an empty name itself.
         if (!String.IsNullOrEmpty(fileName))
         {
            localXmlHandler.SaveDocument(fileName);
         }
         else
         {
            // The error is raised as a ConfigurationException that carries the resource message
            // and the ArgumentException type, not as an ArgumentException.
            throw new ConfigurationException(
               Properties.Resources.FileNameCannotBeEmpty,
               typeof(ArgumentException));
         }
      }

      /// <see cref="ISaveSettings.Import"/>
      public void Import(string fileName)
      {
         // Null and empty file names are rejected here with the same exception as SaveAs.
         if (!String.IsNullOrEmpty(fileName))
         {
            localXmlHandler.Import(fileName);
         }
         else
         {
            throw new ConfigurationException(
               Properties.Resources.FileNameCannotBeEmpty,
               typeof(ArgumentException));
         }
      }
      #endregion

      /// <summary>
      /// Every Write method ignores the returned flag, so its caller gets no result from this call.
      /// </summary>
      private bool WriteValueToLocalHandler<T>(string section, string name, T settingValue)
      {
         return localXmlHandler.SetPropertyValue<T>(section, name, settingValue);
      }

      #region IDisposable Members

      /// <summary>
      /// Executes application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
      /// </summary>
      public void Dispose()
      {
         // Only the reference is dropped; later calls on this object throw NullReferenceException.
         localXmlHandler = null;
      }

      #endregion
   }
}
