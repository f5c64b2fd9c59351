using System;
using System.Collections.Generic;

using torneTec.Common.Configuration;
using torneTec.Common.FeatureManager;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// The user settings service of the environment (missing from the sources; written from its
	/// callers): values are read from the user's settings and kept in memory; they are written back
	/// on <see cref="SaveSettings"/> once configuration has allowed saving.
	/// </summary>
	internal class UserSettings : IUserSettings
	{
		private const string RootSection = "UserSettings";

		private readonly IReadSettings readSettings;

		private readonly IWriteSettings writeSettings;

		private readonly string section;

		private readonly Store store;

		internal UserSettings(IReadSettings readSettings, IWriteSettings writeSettings, IDSFeatureManager featureManager)
			: this(readSettings, writeSettings, RootSection, new Store())
		{
		}

		private UserSettings(IReadSettings readSettings, IWriteSettings writeSettings, string section, Store store)
		{
			this.readSettings = readSettings;
			this.writeSettings = writeSettings;
			this.section = section;
			this.store = store;
		}

		public string ReadString(string name, string defaultValue = null)
		{
			// Keys are (section, name) pairs. Values written in this session take precedence over
			// stored ones.
			if (this.store.Values.TryGetValue(Tuple.Create(this.section, name), out object value))
			{
				return value as string ?? Convert.ToString(value);
			}

			return this.readSettings == null ? defaultValue : this.readSettings.ReadString(this.section, name, defaultValue);
		}

		public int? ReadInt(string name)
		{
			if (this.store.Values.TryGetValue(Tuple.Create(this.section, name), out object value))
			{
				// A value written as a string reads as null here, not as a number.
				return value as int?;
			}

			// IsSet makes an absent setting read as null rather than as 0.
			if (this.readSettings == null || !this.readSettings.IsSet(this.section, name))
			{
				return null;
			}

			return this.readSettings.ReadInt32(this.section, name, 0);
		}

		public int ReadInt(string name, int defaultValue)
		{
			return this.ReadInt(name) ?? defaultValue;
		}

		public void WriteString(string name, string value)
		{
			this.store.Values[Tuple.Create(this.section, name)] = value;
		}

		public void WriteInt(string name, int value)
		{
			this.store.Values[Tuple.Create(this.section, name)] = value;
		}

		public IUserSettings GetSubsection(string subsection)
		{
			// The subsection shares this store, so its writes, clears and save permission are
			// common to the whole tree. Its path is, for example, "UserSettings\Grid".
			return new UserSettings(this.readSettings, this.writeSettings, this.section + "\\" + subsection, this.store);
		}

		public void ClearSubsection(string subsection)
		{
			string cleared = this.section + "\\" + subsection;
			// The path is recorded so the stored section is cleared on save. Matching on cleared +
			// "\" removes "A\B\C" but keeps "A\BC".
			this.store.Cleared.Add(cleared);
			// The keys are copied first because removing entries while enumerating the dictionary
			// would throw.
			foreach (var key in new List<Tuple<string, string>>(this.store.Values.Keys))
			{
				if (key.Item1 == cleared || key.Item1.StartsWith(cleared + "\\", StringComparison.Ordinal))
				{
					this.store.Values.Remove(key);
				}
			}
		}

		internal void AllowSaveSettings()
		{
			this.store.SaveAllowed = true;
		}

		internal void SaveSettings()
		{
			// Nothing is written before AllowSaveSettings has been called, or when there is no
			// writer.
			if (!this.store.SaveAllowed || this.writeSettings == null)
			{
				return;
			}

			// Sections are cleared before the values are written, so values written after a clear
			// survive it.
			foreach (string cleared in this.store.Cleared)
			{
				this.writeSettings.ClearSection(cleared);
			}

			foreach (var entry in this.store.Values)
			{
				if (entry.Value is int number)
				{
					this.writeSettings.WriteInt32(entry.Key.Item1, entry.Key.Item2, number);
				}
				else
				{
					this.writeSettings.WriteString(entry.Key.Item1, entry.Key.Item2, (string)entry.Value);
				}
			}

			// The cleared list is reset so a later save does not clear again, while the values
			// stay in memory.
			this.store.Cleared.Clear();
		}

		/// <summary>
		/// The values of all sections, shared by a settings object and its subsections.
		/// </summary>
		private class Store
		{
			internal Dictionary<Tuple<string, string>, object> Values { get; } = new Dictionary<Tuple<string, string>, object>();

			internal List<string> Cleared { get; } = new List<string>();

			internal bool SaveAllowed { get; set; }
		}
	}
}
