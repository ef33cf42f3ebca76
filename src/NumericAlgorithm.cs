namespace PelvoBex
{
  /**
   * A class that contains implementations of common numeric algorithms.
   */
  public class NumericAlgorithm
  {
    /**
     * <summary>Implementation of the Mean algorithm</summary>
     * <param name="sequence">A sequence of 0 or more real numbers</param>
     * <returns>The value of the mean of given sequence.
     * Will return 0 if sequence is empty.
     * </returns>
     * <exception cref="ArgumentNullException">
     * Thrown if sequence is <c>null</c>.
     * </exception>
     */
    public double Mean(System.Collections.Generic.List<double> sequence)
    {
      // This check must come before Sum, which has no null check of its own and would fail on null
      // with a NullReferenceException instead of this ArgumentNullException.
      if (sequence == null)
        throw new System.ArgumentNullException("sequence", "Sequence must not be null");
      double total = this.Sum(sequence);
      // An empty list returns the total, which is 0.0 there, instead of dividing 0.0 by zero,
      // which would give NaN. For example, {1, 2, 6} sums to 9 and divides by 3 to give 3.
      return (sequence.Count == 0) ? total : (total / sequence.Count);
    }

    /**
     * <summary>Implementation of the Median algorithm</summary>
     * <param name="sequence">A sequence of 0 or more real numbers</param>
     * <returns>The middle value of sorted <c>sequence</c>, or the mean of its two middle values
     * for an even count. Will return 0 if <c>sequence</c> is empty.
     * </returns>
     */
    public double Median(System.Collections.Generic.List<double> sequence)
    {
      // Sorting a copy keeps the caller's order; copying null throws ArgumentNullException.
      System.Collections.Generic.List<double> sorted = new System.Collections.Generic.List<double>(sequence);
      sorted.Sort();
      if (sorted.Count == 0)
        return 0.0;
      int middle = sorted.Count / 2;
      return (sorted.Count % 2 == 1) ? sorted[middle] : (sorted[middle - 1] + sorted[middle]) / 2;
    }

    /**
     * <summary>Implementation of the Variance algorithm</summary>
     * <param name="sequence">A sequence of 0 or more real numbers</param>
     * <returns>The population variance of <c>sequence</c>, the mean of its squared differences
     * from its mean. Will return 0 if <c>sequence</c> is empty.
     * </returns>
     */
    public double Variance(System.Collections.Generic.List<double> sequence)
    {
      // Mean throws on null first, and an empty list gives an empty list of squares, whose mean is 0.
      double mean = this.Mean(sequence);
      return this.Mean(sequence.ConvertAll((num) => (num - mean) * (num - mean)));
    }

    /**
     * <summary>Implementation of the Sum algorithm</summary>
     * <param name="sequence">A sequence of 0 or more real numbers</param>
     * <returns>The value of the sum of <c>sequence</c>.
     * Will return 0 if <c>sequence</c> is empty.
     * </returns>
     */
    public double Sum(System.Collections.Generic.List<double> sequence)
    {
      double total = 0.0;
      // The lambda captures the local total, so each element adds into it. An empty list leaves it
      // at 0.0.
      sequence.ForEach((num) => { total += num; });
      return total;
    }
  }
}
