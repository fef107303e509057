using System;
using OracleExtension;
using PresistenceStorage;

namespace OracleExample
{
	// Does the reset service's part with the Oracle storage extension: creates it for a registry
	// path, creates the schema as one account, and sets the storage's security for another,
	// printing how each call ends. Arguments, each with a default: the registry path, the account
	// that creates the schema, its password, and the account to grant the storage to.
	public class Program
	{
		public static int Main(string[] args)
		{
			string registryPath = args.Length > 0 ? args[0] : @"SOFTWARE\PasswordReset\Storage";
			string user = args.Length > 1 ? args[1] : @"RESET\oracleadmin";
			string password = args.Length > 2 ? args[2] : "Oracle-2026";
			string account = args.Length > 3 ? args[3] : @"RESET\resetsvc";
			OracleExtensionClass storage = new OracleExtensionClass(registryPath);
			bool created = Run("CreateMainObject as " + user, delegate { storage.CreateMainObject(user, password); });
			bool secured = Run("SetStorageSecurity for " + account, delegate { storage.SetStorageSecurity(account, user, password); });
			return created && secured ? 0 : 1;
		}

		private static bool Run(string call, Action action)
		{
			Console.Write(call + ": ");
			try
			{
				action();
				Console.WriteLine("done");
				return true;
			}
			catch (CPresistenceStorageExceptions e)
			{
				Console.WriteLine(e.Result + " (" + e.Message + ")");
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
			return false;
		}
	}
}
