using Autodesk.Revit.DB;
using System.Collections;
using System.Collections.Generic;

namespace MisaRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Represents a comparer for lines that have a common parallel direction.
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        /// <summary>
        /// Instantiates and initializes a new instance for the ParallelLinesDirectionEqualityComparer class.
        /// </summary>
        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="line1">The first object to compare.</param>
        /// <param name="line2">The second object to compare.</param>
        /// <returns>true if the directions of the lines are parallel; otherwise, false.</returns>
        public bool Equals(Line line1, Line line2)
        {
            // Only Direction is compared, so lines of any position or length count as equal when
            // they are parallel. A null line throws NullReferenceException instead of returning
            // false.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Returns a hash code for the specified line.
        /// </summary>
        /// <param name="line">The line for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified line.</returns>
        public int GetHashCode(Line line)
        {
            // Hash the direction with the same vector comparer Equals uses, so that parallel lines
            // can land in the same bucket when grouped. Hashing the line itself would split them
            // by position.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }

}
