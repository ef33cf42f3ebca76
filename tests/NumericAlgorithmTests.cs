/*
 * xUnit facts check NumericAlgorithm's four statistics on small lists with hand-checked results,
 * including the empty-list and null cases. One shared instance is used by every test.
 */
using System.Collections.Generic;
using Xunit;

namespace PelvoBex.Tests
{
  public class NumericAlgorithmTests
  {
    private readonly NumericAlgorithm algorithm = new NumericAlgorithm();

    [Fact]
    public void SumAddsEveryValue()
    {
      Assert.Equal(9.0, this.algorithm.Sum(new List<double> { 1, 2, 6 }));
    }

    [Fact]
    public void MeanDividesSumByCount()
    {
      Assert.Equal(3.0, this.algorithm.Mean(new List<double> { 1, 2, 6 }));
    }

    [Fact]
    public void MeanGivesZeroForEmptyAndThrowsOnNull()
    {
      Assert.Equal(0.0, this.algorithm.Mean(new List<double>()));
      // The parameter name must be exactly "sequence", or the assertion fails.
      Assert.Throws<System.ArgumentNullException>("sequence", () => this.algorithm.Mean(null));
    }

    [Fact]
    public void MedianTakesMiddleOfSortedCopy()
    {
      List<double> sequence = new List<double> { 6, 1, 2 };
      Assert.Equal(2.0, this.algorithm.Median(sequence));
      // The caller's list keeps its original order, so Median must sort a copy.
      Assert.Equal(new List<double> { 6, 1, 2 }, sequence);
    }

    [Fact]
    public void MedianAveragesEvenCountAndGivesZeroForEmpty()
    {
      // Sorted, this is 1,2,3,6, and the mean of the middle pair 2 and 3 is 2.5.
      Assert.Equal(2.5, this.algorithm.Median(new List<double> { 6, 1, 3, 2 }));
      Assert.Equal(0.0, this.algorithm.Median(new List<double>()));
    }

    [Fact]
    public void VarianceIsPopulationVarianceAndZeroForEmpty()
    {
      // The mean is 5 and the squared deviations sum to 32, so dividing by the count 8 gives 4,
      // while dividing by 7 would not.
      Assert.Equal(4.0, this.algorithm.Variance(new List<double> { 2, 4, 4, 4, 5, 5, 7, 9 }));
      Assert.Equal(0.0, this.algorithm.Variance(new List<double>()));
    }
  }
}
