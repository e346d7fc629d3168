using System.Globalization;

namespace AlraDex.KollmorgenTester {
	/// <summary>One answer from the drive, e.g. "12.345 [deg]".</summary>
	public class KMResponse {
		public KMResponse(string text) {
			Text = text;
		}

		/// <summary>The answer as the drive sent it, without the prompt.</summary>
		public string Text { get; private set; }

		/// <summary>The number at the start of the answer; the units after it are dropped.</summary>
		public double ValueDbl {
			get { return double.Parse(Text.Split(' ')[0], NumberStyles.Float, CultureInfo.InvariantCulture); }
		}
	}
}
