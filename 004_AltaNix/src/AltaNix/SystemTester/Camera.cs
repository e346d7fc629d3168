using System;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// The camera that "expose" and "subframe" lines use. No camera driver is part of this
    /// program (none is rebuilt here), so a test without one logs
    /// an error at each "expose" line and goes on.
    /// </summary>
    abstract class Camera
    {
        private static Camera _instance;

        public static bool HasInstance => _instance != null;

        public static Camera GetInstance()
        {
            if (_instance == null)
                throw new InvalidOperationException("No camera connected");
            return _instance;
        }

        public abstract bool IsExposing { get; }
        public abstract void SetFullFrame();
        public abstract void SetSubframe(int x, int y, int width, int height);
        public abstract void StartExposure(double seconds, string filename);
    }
}
