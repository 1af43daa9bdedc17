using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>Placement des fenêtres et des menus.</summary>
	public static class WinForm
	{
		/// <summary>Main colour of the application's windows.</summary>
		public static Color MainColor = SystemColors.Control;

		/// <summary>
		/// Restores the saved size of the main window (centred in the working area), maximized when
		/// asked or on a netbook screen.
		/// </summary>
		public static void MainFormPosition(Form AForm, bool AMaximized, int AWidth, int AHeight)
		{
			Rectangle wa = Screen.FromControl(AForm).WorkingArea;
			if (AWidth > 0 && AHeight > 0)
			{
				AForm.StartPosition = FormStartPosition.Manual;
				AForm.Size = new Size(Math.Min(AWidth, wa.Width), Math.Min(AHeight, wa.Height));
				AForm.Location = new Point(wa.Left + (wa.Width - AForm.Width) / 2, wa.Top + (wa.Height - AForm.Height) / 2);
			}
			AForm.WindowState = (AMaximized || SystemMisc.IsNetBookDisplayFormat()) ? FormWindowState.Maximized : FormWindowState.Normal;
		}

		public static void WindowStateForNetBookDisplayFormat(Form AForm)
		{
			if (SystemMisc.IsNetBookDisplayFormat()) AForm.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Shows AMenu at the clicked control's corner shifted by (AX, AY): the control's corner is the
		/// mouse position in AOwner (AMouseX, AMouseY) less the click position in the control (e).
		/// </summary>
		public static void ShowMenu(int AX, int AY, Control AOwner, ContextMenuStrip AMenu, MouseEventArgs e, int AMouseX, int AMouseY)
		{
			if (AMenu == null) return;
			AMenu.Show(AOwner, new Point(AMouseX - e.X + AX, AMouseY - e.Y + AY));
		}

		public static int MenuHeight(ContextMenuStrip AMenu)
		{
			return AMenu == null ? 0 : AMenu.GetPreferredSize(Size.Empty).Height;
		}

		/// <summary>Moves a window of ASize placed at ALocation back inside the screen's working area.</summary>
		public static Point ReplaceInWorkingArea(Point ALocation, Size ASize)
		{
			Rectangle wa = Screen.FromPoint(ALocation).WorkingArea;
			int x = Math.Max(wa.Left, Math.Min(ALocation.X, wa.Right - ASize.Width));
			int y = Math.Max(wa.Top, Math.Min(ALocation.Y, wa.Bottom - ASize.Height));
			return new Point(x, y);
		}
	}
}
