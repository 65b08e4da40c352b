using System.Runtime.InteropServices;

namespace MupdfSharp
{
    //matrix, rect-like structure
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]

    /// <summary>
    /// a b 0
    /// c d 0
    /// e f 1
    /// </summary>
    public struct Matrix
    {
        /// <summary>
        /// Keep A to F in this order so sequential layout matches the six native floats.
        /// </summary>
        public float A;             // [0]  a
        public float B;             // [1]  b
        public float C;             // [2]  c
        public float D;             // [3]  d
        public float E;             // [4]  e
        public float F;             // [5]  f
    }
}
