// Stand-in for NotifyIconEx, an outside tray icon class with balloon tips (not part of this product).
// It holds the members that TORVORIA.WinUI.FenreRo uses, over the stock Windows Forms NotifyIcon:
// Text, Icon, Visible, ContextMenu and ShowBalloon with its NotifyInfoFlags.
using System.Drawing;
using System.Windows.Forms;

public class NotifyIconEx
{
	public enum NotifyInfoFlags
	{
		None,
		Info,
		Warning,
		Error
	}

	private NotifyIcon icon = new NotifyIcon();

	public string Text
	{
		get { return icon.Text; }
		set { icon.Text = value; }
	}

	public Icon Icon
	{
		get { return icon.Icon; }
		set { icon.Icon = value; }
	}

	public bool Visible
	{
		get { return icon.Visible; }
		set { icon.Visible = value; }
	}

	public ContextMenu ContextMenu
	{
		get { return icon.ContextMenu; }
		set { icon.ContextMenu = value; }
	}

	/// <summary>
	/// Shows a balloon tip over the tray icon for timeout milliseconds.
	/// </summary>
	public void ShowBalloon(string title, string text, NotifyInfoFlags type, int timeout)
	{
		ToolTipIcon tip = ToolTipIcon.None;
		if (type == NotifyInfoFlags.Info)
			tip = ToolTipIcon.Info;
		else if (type == NotifyInfoFlags.Warning)
			tip = ToolTipIcon.Warning;
		else if (type == NotifyInfoFlags.Error)
			tip = ToolTipIcon.Error;
		icon.ShowBalloonTip(timeout, title, text, tip);
	}
}
