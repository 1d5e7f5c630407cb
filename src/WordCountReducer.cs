/*
 * Reads lines from standard input, or from the file named by the first argument, and prints each
 * run of identical adjacent lines with its count in brackets; a, a, b gives a[2] then b[1].
 */
using System;
using System.IO;

namespace WordCountReducer
{
    class WordCountReducer
    {
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                Console.SetIn(new StreamReader(args[0]));
            }
            

            string line; string lineofinterest = null; int totalcount = 0;
            while ((line = Console.ReadLine()) != null)
            {
                if (line != lineofinterest)
                {                   
                        if (lineofinterest != null)
                            Console.WriteLine("{0}[{1}]", lineofinterest, totalcount);
                        totalcount = 1;
                        lineofinterest = line;                    
                }
                else
                {
                    totalcount = totalcount + 1;
                }
            }
            // Prints the final run, which the loop never reaches; skipped when input was empty.
            if (lineofinterest != null)
                Console.WriteLine("{0}[{1}]", lineofinterest, totalcount);
        }
    }
}
