/*
 * Clamps a double into [min, max]; if min exceeds max, max wins.
 */
using System;

namespace GARVOLIX.Helpers
{
    public static class DoubleExtension
    {
        public static double Clamp( this double self, double min, double max)
        {
            return Math.Min(max, Math.Max(self, min));
        }
    }
}
