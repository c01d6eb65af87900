using System;
using Susi4.Plugin;

namespace JEP106Example
{
    /// <summary>Prints the vendor name of each manufacturer code given in decimal, one line each.</summary>
    static class Program
    {
        static void Main(string[] args)
        {
            foreach (string code in args)
                Console.WriteLine(code + ": " + JEP106.FindManufacture(uint.Parse(code)));
        }
    }
}
