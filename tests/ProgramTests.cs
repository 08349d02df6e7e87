/*
 * Runs Program.Main with console input and output redirected, then checks that the chosen result
 * section holds the multiples of ten from 10 to 10000.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PLINQQuery.Tests
{
    public class ProgramTests
    {
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void MethodPrintsMultiplesOfTen(int method)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader("\n\n\n\n"));
            Console.SetOut(output);
            Program.Main();

            // Text before the first "results" lands at index 0, so method 1 to 3 selects the
            // section after that marker.
            string[] sections = output.ToString().Split("results");
            // Sorting makes the check independent of the order in which the numbers were printed.
            int[] printed = sections[method].Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                .TakeWhile(line => !line.StartsWith("Press")).Select(int.Parse).OrderBy(n => n).ToArray();

            Assert.Equal(Enumerable.Range(1, 1000).Select(n => n * 10), printed);
        }
    }
}
