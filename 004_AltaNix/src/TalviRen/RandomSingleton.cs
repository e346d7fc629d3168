using System;

namespace TalviRen
{
    /// <summary>
    /// One Random for the whole program, so values drawn in quick succession differ.
    /// </summary>
    public static class RandomSingleton
    {
        private static readonly Random _random = new Random();

        public static double NextDouble()
        {
            lock (_random)
                return _random.NextDouble();
        }

        public static int Next(int minValue, int maxValue)
        {
            lock (_random)
                return _random.Next(minValue, maxValue);
        }
    }
}
