/*
 * An integer box whose fields marshal sequentially in declared order: Left, Top, Right, Bottom.
 */
using System.Runtime.InteropServices;

namespace MupdfSharp
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]

    
    public struct BBox
    {
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
    }

}
