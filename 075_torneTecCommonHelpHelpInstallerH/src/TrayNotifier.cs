using System.Drawing;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpInstallerHandler;

/// <summary>
/// Tray icon of the handler: balloon tips when jobs start and end, the standby countdown in its
/// text, and an Exit entry that ends the handler through the given exit function.
/// </summary>
public class TrayNotifier
{
	private const string Title = "torneTec Help Installer";
	private const int BalloonTimeout = 3000;
	private readonly ILogger logger;
	private readonly NotifyIcon notifyIcon;

	public TrayNotifier(ILogger logger, Func<int, int> exit)
	{
		this.logger = logger;
		var menu = new ContextMenuStrip();
		menu.Items.Add("Exit", null, (_, _) => exit(0));
		notifyIcon = new NotifyIcon
		{
			Icon = SystemIcons.Information,
			Text = Title,
			ContextMenuStrip = menu,
			Visible = true
		};
	}

	public void ShowStartBalloonTip()
	{
		ShowBalloonTip("Installing help...");
	}

	public void ShowEndBalloonTip()
	{
		ShowBalloonTip("Help installation finished.");
		notifyIcon.Visible = false;
	}

	public void SetStandbyTimeout(int seconds)
	{
		notifyIcon.Text = $"{Title} (standby, ends in {seconds} s)";
		logger.Log($"standby timeout: {seconds} s", MessageType.Info);
	}

	private void ShowBalloonTip(string text)
	{
		logger.Log(text, MessageType.Info);
		notifyIcon.ShowBalloonTip(BalloonTimeout, Title, text, ToolTipIcon.Info);
	}
}
