/*
 * Reports the Matlab installation that the Matlab query names as active, as text or as an XML
 * fragment. CollectNow runs the query once and caches both the path and an install service for it.
 * A null or empty result is stored as an empty path, so IsCollected turns true and the query is
 * not repeated.
 */
using System.Text;
using System.Xml;
using torneTec.Common.Matlab;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	class ActiveMatlabAutomationServer : MatlabSupportInformation, ICollectSupportInformation
	{
		internal ActiveMatlabAutomationServer(InstallServiceProvider serviceProvider)
			: base(serviceProvider)
		{
		}

		#region ISupportInformationProvider Members

		public override string DisplayName
		{
			get
			{
				return Resources.ActiveMatlabAutomationServerCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.ActiveMatlabAutomationServerDoc;
			}
		}

		public override string DisplayRepresentation
		{
			get
			{
				CollectNow();
				// activeMatlab stays null only when no active path was found; a found but invalid
				// installation goes to the formatter, which prints an invalid-installation note
				// for it.
				if(activeMatlab == null)
					return Resources.NoActiveMatlab;
				else
					return FormatMatlabDisplayRepresentation(activeMatlab, activeMatlabPath);
			}
		}

		public override string XMLRepresentation
		{
			get
			{
				CollectNow();
				StringBuilder fragment = new StringBuilder();
				// With no active Matlab nothing is written, and an empty string is returned.
				if(activeMatlab != null)
				{
					using(XmlWriter writer=XmlUtils.CreateFragmentWriter(fragment))
					{
						FormatMatlabXmlRepresentation(activeMatlab, activeMatlabPath, writer);
					}
				}
				return fragment.ToString();
			}
		}
		#endregion

		#region ICollectSupportInformation Members

		public void CollectNow()
		{
			if(activeMatlabPath == null)
			{
				activeMatlabPath = ServiceProvider.CreateMatlabQuery().ActiveMatlab();
				if(string.IsNullOrEmpty(activeMatlabPath) == false)
				{
					activeMatlab = ServiceProvider.CreateInstallService(activeMatlabPath);
				}
				else
					activeMatlabPath = string.Empty;
			}
		}

		public bool IsCollected
		{
			get
			{
				return activeMatlabPath != null;
			}
		}
		#endregion

		#region members
		IInstallService activeMatlab;
		string activeMatlabPath;
		#endregion
	}
}
