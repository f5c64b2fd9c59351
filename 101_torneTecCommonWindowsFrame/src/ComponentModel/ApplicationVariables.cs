/*
 * Keeps application variables as text under keys wrapped in percent signs, raises ValueChanged
 * with that key on every set, and expands the stored macros inside pattern strings.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System.Collections.Generic;
	using torneTec.Common.FrameComponent;

	/// <summary>
	/// This class is responsible for managing the application variables in the application.
	/// </summary>
	internal class ApplicationVariables : IApplicationVariables
	{
		private readonly Dictionary<string, string> variables = new Dictionary<string, string>();

		internal event System.Action<string, string>? ValueChanged;

		public void SetValue(string name, string value)
		{
			var macro = GetMacro(name);
			variables[macro] = value;
			ValueChanged?.Invoke(macro, value);
		}

		public string GetValue(string name)
		{
			return variables[GetMacro(name)];
		}

		public bool TryGetValue(string name, out string value)
		{
			return variables.TryGetValue(GetMacro(name), out value);
		}

		internal string Evaluate(string pattern)
		{
			if (pattern == null)
			{
				return string.Empty;
			}

			if (pattern.IndexOf('%') < 0)
			{
				return pattern;
			}

			foreach (var variable in variables)
			{
				// Plain substring replacement for each stored key: with Root set to C:\App, the
				// pattern %Root%\bin becomes C:\App\bin.
				pattern = pattern.Replace(variable.Key, variable.Value);
			}

			return pattern;
		}

		private static string GetMacro(string name)
		{
			// Callers pass bare names, and every store and lookup goes through this; a null name
			// maps to the key %%.
			return "%" + (name ?? string.Empty) + "%";
		}
	}
}
