/*
 * Converts a packed ARGB uint to a Color and formats a Color as an eight-digit #AARRGGBB string.
 * Also supplies a per-thread Random whose seeds come from one shared, incrementing counter.
 */
using System;
using System.Drawing;

namespace Rimifier.Support
{
    /// <summary>
    /// Useful extension methods
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary/>
        public static Color ToColor(this uint argb)
        {
            // Each byte is masked out and shifted down: 0x80FF0000 gives alpha 128, red 255, green
            // 0 and blue 0.
            return Color.FromArgb(
                (byte)((argb & 0xff000000) >> 24),
                (byte)((argb & 0xff0000) >> 16),
                (byte)((argb & 0xff00) >> 8),
                (byte)(argb & 0xff));
        }

        /// <summary/>
        public static string ToHex(this Color color)
        {
            // Single-digit channels get a leading zero, so A 255, R 10, G 0, B 171 gives
            // "#FF0A00AB".
            return string.Format("#{0}{1}{2}{3}",
                                 color.A.ToString("X").Length == 1
                                     ? string.Format("0{0}", color.A.ToString("X"))
                                     : color.A.ToString("X"),
                                 color.R.ToString("X").Length == 1
                                     ? string.Format("0{0}", color.R.ToString("X"))
                                     : color.R.ToString("X"),
                                 color.G.ToString("X").Length == 1
                                     ? string.Format("0{0}", color.G.ToString("X"))
                                     : color.G.ToString("X"),
                                 color.B.ToString("X").Length == 1
                                     ? string.Format("0{0}", color.B.ToString("X"))
                                     : color.B.ToString("X"));
        }
    }

    /// <summary/>
    public static class RandomHelper
    {
        /// <summary/>
        [ThreadStatic] private static Random _rng;

        /// <summary>
        /// Shared by all threads; it starts at a value drawn from a default-seeded Random.
        /// </summary>
        private static int _seedCounter = new Random().Next();

        /// <summary/>
        public static Random Instance
        {
            get
            {
                if (_rng == null)
                {
                    // ThreadStatic gives each thread its own Random, created on first access; the
                    // atomic increment gives each one a distinct seed even when threads start
                    // together.
                    var seed = System.Threading.Interlocked.Increment(ref _seedCounter);
                    _rng = new Random(seed);
                }
                return _rng;
            }
        }
    }
}
