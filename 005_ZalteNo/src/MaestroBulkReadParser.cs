namespace ZalteNo
{
    /// <summary>
    /// Takes a raw uint[] returned by the MmcLibDotNET bulk status read and
    /// allows for convenient parsing into a strongly-typed structure.
    /// 
    /// </summary>
    public class MaestroBulkReadParser
    {
        /// <summary>
        /// Flat array from the bulk read: all parameters of node 0, then all parameters of node 1,
        /// and so on.
        /// </summary>
        private uint[] _rawValues;
        private int _numParamsPerNode;

        public MaestroBulkReadParser(uint[] rawValues, int numParamsPerNode)
        {
            this._rawValues = rawValues;
            this._numParamsPerNode = numParamsPerNode;
        }

        /// <summary>
        /// Returns the zero-indexed number of axis, and a zero-indexed number
        /// of the parameter.
        /// </summary>
        /// <param name="resultsIndex"></param>
        /// <param name="numParamsPerNode"></param>
        /// <param name="axisNum"></param>
        /// <param name="valueIndex"></param>
        public static void IndexToNodeAndValueNumber(int resultsIndex, int numParamsPerNode, out int axisNum, out int valueIndex)
        {
            // Inverse of the GetUInt indexing: with 16 parameters per node, index 35 gives axis 2,
            // value 3.
            axisNum = resultsIndex / numParamsPerNode;
            valueIndex = resultsIndex % numParamsPerNode;
        }

        public uint GetUInt(int nodeNum, int valueIndex)
        {
            // No bounds check is made here; a node or value index beyond the read throws
            // IndexOutOfRangeException.
            return this._rawValues[nodeNum * this._numParamsPerNode + valueIndex];
        }

        public int GetInt(int nodeNum, int valueIndex)
        {
            // This is an unchecked bit reinterpretation, so 0xFFFFFFFF becomes -1.
            return (int) GetUInt(nodeNum, valueIndex);
        }

    }
}
