/*
 * Lists the process's PATH environment variable one entry per line by splitting on semicolons; an
 * unset or empty PATH yields an empty string.
 */
using System;
using System.Text;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	class CommandSearchPath : BaseSupportInformation
	{
		#region ISupportInformationProvider Members

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Matlab;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.CommandSearchPathCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.CommandSearchPathDoc;
			}
		}

		public override string DisplayRepresentation
		{
			get
			{
				StringBuilder result = new StringBuilder();
				string path = Environment.GetEnvironmentVariable("PATH");
				if(string.IsNullOrEmpty(path) == false)
				{
					// Split keeps empty segments, so a trailing or doubled semicolon shows up as a
					// blank line.
					foreach(string item in path.Split(';'))
					{
						result.Append(item);
						result.Append('\n');
					}
				}
				return result.ToString();
			}
		}
		#endregion
	}
}
