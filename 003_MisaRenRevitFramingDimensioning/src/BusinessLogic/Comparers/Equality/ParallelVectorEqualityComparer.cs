using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Represents a comparer for vectors that are parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1.0e-9;
        private const int HashDigits = 6;

        /// <summary>
        /// Determines whether the specified vectors are parallel.
        /// </summary>
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
        }

        /// <summary>
        /// Returns a hash code of the vector's direction turned into one sense, so that parallel
        /// vectors hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var direction = vector.Normalize();
            var sense = Math.Abs(direction.X) > Tolerance ? direction.X
                : Math.Abs(direction.Y) > Tolerance ? direction.Y
                : direction.Z;
            if (sense < 0)
            {
                direction = -direction;
            }
            return (Round(direction.X), Round(direction.Y), Round(direction.Z)).GetHashCode();
        }

        /// <summary>
        /// Adding zero turns a negative zero into zero, which hashes differently.
        /// </summary>
        private static double Round(double value) => Math.Round(value, HashDigits) + 0.0;
    }
}
