/*
 * Adds two CPoints coordinate by coordinate, so (1, 2) plus (3, 4) gives (4, 6).
 */
using Neuron;

namespace StarChef
{
    public static class SCUtilities
    {
        public static CPoint AddCPoints(CPoint inFirst, CPoint inSecond)
        {
            return CGeometry.CPointMake(inFirst.x + inSecond.x, inFirst.y + inSecond.y);
        }
    }
}
