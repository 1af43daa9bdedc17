using System;
using System.Threading;
using System.Windows.Forms;

namespace SplashLib
{
	/// <summary>
	/// Shows a splash form on its own thread while the main form starts; the gauge values are
	/// posted to that thread.
	/// </summary>
	public static class Splasher
	{
		private static Form SplashForm = null;
		private static Thread SplashThread = null;
		private static readonly ManualResetEvent Ready = new ManualResetEvent(false);
		private static int gaugeMin = 0, gaugeMax = 100, gaugeValue = 0;

		public static void Show(Type splashFormType)
		{
			if (SplashThread != null) return;
			Ready.Reset();
			SplashThread = new Thread(() =>
			{
				SplashForm = (Form)Activator.CreateInstance(splashFormType);
				SplashForm.HandleCreated += (s, e) => Ready.Set();
				SplashForm.FormClosed += (s, e) => Ready.Set();
				ApplyGauge();
				Application.Run(SplashForm);
			});
			SplashThread.IsBackground = true;
			SplashThread.SetApartmentState(ApartmentState.STA);
			SplashThread.Start();
			// The gauge setters need the form's handle; waiting here keeps the first values.
			Ready.WaitOne(5000);
		}

		public static void Close()
		{
			Form f = SplashForm;
			SplashForm = null;
			SplashThread = null;
			if (f != null && f.IsHandleCreated && !f.IsDisposed) f.Invoke(new MethodInvoker(f.Close));
		}

		public static int GaugeMin { get { return gaugeMin; } set { gaugeMin = value; Post(); } }

		public static int GaugeMax { get { return gaugeMax; } set { gaugeMax = value; Post(); } }

		public static int GaugeValue { get { return gaugeValue; } set { gaugeValue = value; Post(); } }

		private static void Post()
		{
			Form f = SplashForm;
			if (f != null && f.IsHandleCreated && !f.IsDisposed) f.BeginInvoke(new MethodInvoker(ApplyGauge));
		}

		private static void ApplyGauge()
		{
			Splash s = SplashForm as Splash;
			if (s != null) s.SetGauge(gaugeMin, gaugeMax, gaugeValue);
		}
	}
}
