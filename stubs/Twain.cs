// Stand-in for the TWAIN Data Source Manager and a flatbed scanner (the Saraff.Twain library and a
// real device cannot be had here). It offers one virtual source with its resolutions.
using System;

namespace Saraff.Twain
{
	public class Twain32 : IDisposable
	{
		private static readonly string[] Sources = { "Scanner TWAIN virtuel" };
		private bool IsOpen = false;

		public void OpenDSM() { IsOpen = true; }

		public void CloseDSM() { IsOpen = false; }

		public int SourcesCount { get { return IsOpen ? Sources.Length : 0; } }

		public string GetSourceProductName(int AIndex) { return Sources[AIndex]; }

		/// <summary>Optical resolutions (dpi) the source supports.</summary>
		public int[] GetResolutions(int AIndex) { return new[] { 75, 100, 150, 200, 300, 600 }; }

		public void Dispose() { CloseDSM(); }
	}
}
