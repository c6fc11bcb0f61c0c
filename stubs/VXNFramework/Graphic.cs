// Stand-in for the maker's framework (VXNFramework.Graphic.VXNColorUtil), written from the program's callers.
using System;
using System.Drawing;

namespace VXNFramework.Graphic
{
    public static class VXNColorUtil
    {
        /// <summary>Blends the colour towards white by amount (0..1).</summary>
        public static Color Lighten(Color color, double amount)
        {
            Func<int, int> blend = c => (int)Math.Round(c + (255 - c) * amount);
            return Color.FromArgb(color.A, blend(color.R), blend(color.G), blend(color.B));
        }
    }
}
