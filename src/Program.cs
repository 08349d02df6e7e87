using System;
using System.Collections.Generic;
using System.Linq;

namespace PLINQQuery
{
    class Program
    {
        public static void Main()
        {
            // Range(10, 10000) yields 10 to 10009, so the filter keeps 1000 numbers, 10 to 10000.
            IEnumerable<int> source = Enumerable.Range(start: 10, count: 10000);
            
            //free form to see answers
            //display result of method 1
            Console.WriteLine("Press a key to see Method 1 results");
            // ReadLine waits for Enter, not any single key.
            Console.ReadLine();
            //Perform the query by using PLINQ
            var parallelQuery = source.AsParallel().Where(num => num % 10 == 0);
            // ForAll runs DoWork on worker threads with no merge back to this thread, so the calls
            // run in no set order; the foreach below then runs the query a second time.
            parallelQuery.ForAll(i => DoWork(i));

             //Query the collection by using foreach:
            foreach (int i in parallelQuery)
            {
                Console.WriteLine(i);
            }

            //display result of method 2
            Console.WriteLine("Press a key to see Method 2 results");
            Console.ReadLine();

            // ToArray forces the whole parallel query before printing, so all results exist first;
            // the array order is not promised to be ascending without AsOrdered.
            int[] parallelResults = source.AsParallel().Where(num => num % 10 == 0).ToArray();
            
            //Query the method 2 output by using foreach:
            foreach (int i in parallelResults)
            {
                Console.WriteLine(i);
            }

            //display result of method 3
            Console.WriteLine("Press a key to see Method 3 results");
            Console.ReadLine();

            var parallelQuery2 = source.AsParallel().Where(n => n % 10 == 0).Select(n => n);
            //Query the method 3 output by using foreach:
            foreach (int i in parallelQuery2)
                Console.WriteLine(i);

            //End the execution after displaying to console
            Console.ReadLine();
        }

        //Method that performs the repeated and expensive work
        private static void DoWork(int i)
        {
        }
    }
}
