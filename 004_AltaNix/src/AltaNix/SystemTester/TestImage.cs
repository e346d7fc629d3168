using System;

namespace AltaNix.SystemTester {
	/// <summary>
	/// Stores a plot location on disk, PLUS the delegate needed to save it.
	/// </summary>
	class TestImage {
		/// <summary>
		/// Left null when nothing is to be drawn; WriteImage then does nothing.
		/// </summary>
		public Action<TestImage> WriteImageHandler;

		public TestImage(string filename, string absPath, string relPath) {
			Filename = filename;
			AbsPath = absPath;
			RelPath = relPath;
		}

		public string Filename { get; private set; }
		public string AbsPath { get; private set; }
		public string RelPath { get; private set; }

		public void WriteImage() {
			WriteImageHandler?.Invoke(this);
		}
	}
}
