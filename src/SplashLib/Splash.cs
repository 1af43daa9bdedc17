/*
 * Splash window that fills its labels from AppLib.SoftwareDesc when it is created; SetGauge moves
 * its progress bar within bounds the method keeps valid.
 */
using System;
using System.Windows.Forms;

namespace SplashLib
{
	/// <summary>
	/// Fenêtre d'accueil : nom du logiciel, version et jauge de démarrage.
	/// </summary>
	public partial class Splash : Form
	{
		public Splash()
		{
			InitializeComponent();
			Lab_Title.Text = AppLib.SoftwareDesc.SoftName;
			Lab_Version.Text = "Version " + AppLib.SoftwareDesc.GetShortVersionString();
			Lab_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
		}

		public void SetGauge(int AMin, int AMax, int AValue)
		{
			ProgressBar_Gauge.Minimum = AMin;
			// Bounds are kept in order: Min 10 with Max 5 sets Max to 10. The value is clamped, so
			// 120 on 0..100 shows 100.
			ProgressBar_Gauge.Maximum = Math.Max(AMin, AMax);
			ProgressBar_Gauge.Value = Math.Min(Math.Max(AValue, ProgressBar_Gauge.Minimum), ProgressBar_Gauge.Maximum);
		}
	}
}
