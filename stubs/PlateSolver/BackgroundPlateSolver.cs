// Stand-in for the background plate solver that ucPlateSolveProgress watches. Matching an image's
// stars against a catalogue is an engine of its own and is not part of this source, so nothing here
// loads, extracts or matches: the class holds the solve's stages and results as the solver reports
// them, and the control reads them on its timer.
namespace TalviRen
{
    public class BackgroundPlateSolver
    {
        public bool IsLoading { get; set; }
        public bool IsLoaded { get; set; }
        public bool IsExtracting { get; set; }
        public bool IsExtracted { get; set; }
        public int NumExtractedStars { get; set; }
        public bool IsMatching { get; set; }
        public bool IsFinished { get; set; }
        public bool FoundMatch { get; set; }
        public int NumMatchedStars { get; set; }
        public double CenterRaRad2000 { get; set; }
        public double CenterDecRad2000 { get; set; }
        public double MatchedArcsecPerPixel { get; set; }
        public double RotationAngleDegs { get; set; }
    }
}
