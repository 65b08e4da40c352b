/*
 * A float counterpart of BBox, laid out sequentially as Left, Top, Right, Bottom.
 */
using System.Runtime.InteropServices;

namespace MupdfSharp
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]


    public struct Rectangle
    {
    public float Left;
    public float Top;
    public float Right;
    public float Bottom;
     
   }
}
