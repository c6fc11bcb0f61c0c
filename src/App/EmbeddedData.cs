/*
 * Holds fixed integer, double and float constants in three sparse dictionaries keyed by index, and
 * returns them through one getter per type. Each getter reads only its own table, so an index held
 * in one table says nothing about the others.
 */
using System.Collections.Generic;

namespace App
{
    /// <summary>
    /// The program's own numbers, looked up by index. Only the indexes the code calls are held.
    /// </summary>
    internal static class EmbeddedData
    {
        private static readonly Dictionary<int, int> ints = new Dictionary<int, int>
        {
            { 0, 4 }, { 1, 1 }, { 2, 0 }, { 5, 192 }, { 6, 3 }, { 7, 160 }, { 8, 2 }, { 9, 224 },
            { 12, 5 }, { 13, 819 }, { 14, 430 }, { 20, 400 }, { 23, 204 }, { 24, 157 }, { 25, 45 },
            { 26, 48 }, { 28, 40 }, { 34, 60 }, { 35, 250 }, { 36, 32 }, { 37, 36 }, { 38, 30 },
            { 39, 32 }, { 40, 37 },
        };

        private static readonly Dictionary<int, double> doubles = new Dictionary<int, double>
        {
            { 0, 100.0 }, { 2, 1.0 },
        };

        private static readonly Dictionary<int, float> floats = new Dictionary<int, float>
        {
            { 1, 11F },
        };

        public static int GetInt(int index)
        {
            // The dictionary indexer throws KeyNotFoundException for an index that is not held,
            // such as 3 or 4, rather than returning 0.
            return ints[index];
        }

        public static double GetDouble(int index)
        {
            // Only indexes 0 and 2 are held here; index 1 exists only in the float table.
            return doubles[index];
        }

        public static float GetFloat(int index)
        {
            // Index 1 is the only key, so any other index throws KeyNotFoundException.
            return floats[index];
        }
    }
}
