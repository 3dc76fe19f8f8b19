// Stands in for the MATLAB Runtime's MWArray assembly: the arrays that go in and out of the
// runtime. Evaluation is handed on to GNU Octave's octave-cli by MWMCR.
namespace MathWorks.MATLAB.NET.Arrays
{
    /// <summary>
    /// An argument or result of a compiled M-function.
    /// </summary>
    public abstract class MWArray
    {
    }

    /// <summary>
    /// A real double matrix, its values held column by column as in M.
    /// </summary>
    public class MWNumericArray : MWArray
    {
        internal readonly int Rows;
        internal readonly int Columns;
        internal readonly double[] Values;

        internal MWNumericArray(int rows, int columns, double[] values)
        {
            Rows = rows;
            Columns = columns;
            Values = values;
        }

        /// <summary>
        /// Makes a 1-by-1 array.
        /// </summary>
        public MWNumericArray(double value) : this(1, 1, new double[] { value })
        {
        }

        /// <summary>
        /// Makes a 1-by-n row of the values.
        /// </summary>
        public MWNumericArray(double[] values) : this(1, values.Length, (double[])values.Clone())
        {
        }

        /// <summary>
        /// The first element.
        /// </summary>
        public double ToScalarDouble()
        {
            return Values[0];
        }
    }
}
