using System;
using NSEUtilitaire;

namespace Example
{
	internal static class Program
	{
		// Reads the NSE F&O contract file named by the first argument and prints one line a contract.
		private static void Main(string[] args)
		{
			foreach (Exchange.Contract contract in Exchange.ReadContract(args[0]))
			{
				Console.WriteLine("{0} {1} {2} {3:dd-MMM-yyyy HH:mm} {4} {5} {6}", contract.Token, contract.Symbol, contract.Instrument, contract.Expiry, contract.LotSize, contract.LowerLimit, contract.UpperLimit);
			}
		}
	}
}
