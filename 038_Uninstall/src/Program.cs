/*
 * Hides its console window, then runs msiexec to remove the product with the fixed code; errors in
 * either step are printed without stopping the program.
 */
using System;
using Galbemex.Services.OPGateway.Shared;

namespace Uninstall
{
	static class Program
	{
		static void Main(string[] args)
		{
			string product_code = "35BBE9AA-A9FB-4E7B-91BE-3382321DE7F9";

			try
			{
				Console.Title = "Uninstall";
				ProcessUtil.SetConsoleWindowVisibility(false, "Uninstall");
			}
			catch (Exception err)
			{
				Console.WriteLine(err);
			}

			try
			{
				Console.WriteLine("Starting uninstall Galbemex Cloud Gateway service");
				// Any other argument count, or an argument failing the check, falls back to the
				// bare uninstall command.
				if (args.Length == 1 && IsSafeArgument(args[0]))
					ProcessUtil.ExecuteCommandNoTimeout("msiexec.exe /X{" + product_code + "} " + args[0]);
				else
					ProcessUtil.ExecuteCommandNoTimeout("msiexec.exe /X{" + product_code + "}");

				Console.WriteLine("Executed uninstall Galbemex Cloud Gateway service");
			}
			catch (Exception err)
			{
				Console.WriteLine(err);
			}
		}

		static bool IsSafeArgument(string argument)
		{
			if (argument == null)
				return false;
			// IndexOfAny returns -1 when none of these characters occur.
			return argument.IndexOfAny(new[] { '&', '|', '<', '>', '^', '\r', '\n' }) < 0;
		}
	}
}
