/*
 * Drives one shared progress window through static calls. Start creates the form on first use and
 * shows it on top at 0 percent. Stop only hides the form, so the next Start reuses it. Updates
 * made before the first Start are ignored.
 */
using Praticus.Forms;
using Praticus.Global;
using Praticus.Resources;

namespace Praticus.Biz
{
	internal sealed class ProgressManager
	{
		private static ProgressForm frm;

		public ProgressManager()
		{

		}

		public static void Start()
		{
			if (frm == null)
				frm = new ProgressForm();
			frm.Icon = ResIconDico.applicazione;
			frm.SetProgress(0);
			frm.TopMost = true;
			frm.BringToFront();
			frm.Show();
		}

		public static void Stop()
		{
			if (frm != null)
			{
				frm.TopMost = false;
				frm.Hide();
			}
		}

		public static void UpdateState(string message, int percent)
		{
			if (frm != null)
				frm.SetProgress(message, percent);
		}

		public static void UpdateState(string message)
		{
			if (frm != null)
				frm.SetProgress(message);
		}

		public static void UpdateState(int percent)
		{
			if (frm != null)
				frm.SetProgress(percent);
		}

		public static void TopMost(bool setToTop)
		{
			if (frm != null)
				frm.TopMost = setToTop;
		}

	}
}
