/*
 * Holds a Compax3 object number as two ints and prints both in decimal, joined by a dot.
 */
namespace TalviRen.Hardware.Parker
{
    /// <summary>
    /// A Compax3 object number, index.subindex (e.g. 120.3).
    /// </summary>
    public struct C3ObjectId
    {
        public C3ObjectId(int index, int subindex)
        {
            Index = index;
            Subindex = subindex;
        }

        /// <summary>
        /// The setters are private, so only the constructor assigns and the default value prints
        /// "0.0".
        /// </summary>
        public int Index { get; private set; }
        public int Subindex { get; private set; }

        public override string ToString()
        {
            return Index + "." + Subindex;
        }
    }
}
