/*
 * Holds a fixed minimum, maximum and increment for a numeric spin editor, set once by the
 * constructor and read only through getters.
 */
namespace Lansabex
{
    /// <summary>
    /// Limits of the guideline spin editors.
    /// </summary>
    public class SpinProperty
    {
        decimal minimum, maximum, increment;
        public decimal Minimum { get { return minimum; } }
        public decimal Maximum { get { return maximum; } }
        public decimal Increment { get { return increment; } }

        public SpinProperty(decimal minimum, decimal maximum, decimal increment)
        {
            this.minimum = minimum;
            this.maximum = maximum;
            this.increment = increment;
        }
    }
}
