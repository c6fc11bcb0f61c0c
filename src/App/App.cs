/*
 * A growable int list keeps values in an array that doubles whenever it fills, and two plain
 * classes hold linked binary nodes, each with a flag and a 16-bit weight, plus a head and tail
 * node pair.
 */
namespace App {
    using System;
    using System.Windows.Forms;

    [System.Reflection.DefaultMember("Item")]
    internal sealed class IntList {
        private int[] items;
        private int count;

        public int GetCount()
        {
            return this.count;
        }

        public int GetItem(int index)
        {
            return this.items[index];
        }

        public IntList()
        {
            this.items = new int[0x10];
        }

        public int Add(int value)
        {
            // Starting capacity is 16, so the seventeenth Add copies 16 values into a 32-slot
            // array.
            if (this.count == this.items.Length)
            {
                int[] numArray = new int[this.count * 2];
                Array.Copy(this.items, 0, numArray, 0, this.count);
                this.items = numArray;
            }
            this.items[this.count] = value;
            int num = this.count;
            this.count = num + 1;
            // Returns the zero-based slot the value landed in, read before the count is bumped.
            return num;
        }

        public int[] ToArray()
        {
            // Only the filled slots are copied, so spare capacity never shows up in the result.
            int[] destinationArray = new int[this.count];
            Array.Copy(this.items, 0, destinationArray, 0, this.count);
            return destinationArray;
        }
    }

    internal sealed class BinaryNode {
        internal bool Flag;
        internal ushort Weight;
        internal BinaryNode Left;
        internal BinaryNode Right;
    }

    internal sealed class NodePair {
        internal BinaryNode Head;
        internal BinaryNode Tail;
    }
}
