/*
 * Holds one explosion entry: a segment key together with a transform matrix and a center point,
 * set once in the constructor and exposed only through read-only properties.
 */
namespace Assemble.Desktop.ViewerControl
{
    /// <summary>
    /// Helper class to store explosion information
    /// </summary>
    public class ExplosionObject
    {
        private HPS.SegmentKey key;
        private HPS.MatrixKit matrix;
        private HPS.Point center;

        /// <summary>
        /// The key is stored as passed, while the matrix and center are stored as new objects
        /// constructed from the arguments.
        /// </summary>
        public ExplosionObject(HPS.SegmentKey explodeKey, HPS.MatrixKit explodeMatrix, HPS.Point explodeCenter)
        {
            this.key = explodeKey;
            this.matrix = new HPS.MatrixKit(explodeMatrix);
            this.center = new HPS.Point(explodeCenter);
        }

        public HPS.SegmentKey Key
        {
            get { return this.key; }
        }

        public HPS.MatrixKit Matrix
        {
            get { return this.matrix; }
        }

        public HPS.Point Center
        {
            get { return this.center; }
        }
    }
}
