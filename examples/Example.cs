/*
 * Runs as a file-based program against the project in ../src, printing four statistics for one
 * unsorted list.
 */
#:project ../src
PelvoBex.NumericAlgorithm algorithm = new PelvoBex.NumericAlgorithm();
System.Collections.Generic.List<double> sequence = new System.Collections.Generic.List<double> { 6, 1, 3, 2 };
System.Console.WriteLine("Sum: " + algorithm.Sum(sequence));
System.Console.WriteLine("Mean: " + algorithm.Mean(sequence));
// The tests expect 2.5 for this same list.
System.Console.WriteLine("Median: " + algorithm.Median(sequence));
System.Console.WriteLine("Variance: " + algorithm.Variance(sequence));
