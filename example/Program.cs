// Runs the four calls of ELServices, on the stand-in server in stubs/: FILE TODIR NAME...
namespace ELISOLATEDSERVICESLib.Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			// This same server instance is read back below, so the output shows what each call
			// made through the wrapper changed on it.
			ELISOLATEDSERVICESLib.Stubs.ELServicesServer server = new ELISOLATEDSERVICESLib.Stubs.ELServicesServer();
			ELServices services = server.Activate();
			string results;
			// Needs at least two arguments: the XML file, whose root must be Techniques, and the
			// folder that file is copied into.
			bool imported = services.Import(args[0], args[1], "Techniques", "Technique", out results);
			global::System.Console.WriteLine("Import: " + imported + ", results: " + results);
			services.VerifyAll("1.0.0");
			global::System.Console.WriteLine("VerifyAll: the server kept build " + server.LastVerifiedBuild);
			string missingItems;
			// Arguments from the third on are joined, so FILE DIR Alpha Gamma checks "Alpha,Gamma"
			// against the imported names.
			int missing = services.SynchronizeStrategyNetwork(string.Join(",", args, 2, args.Length - 2), out missingItems, "", "", "");
			global::System.Console.WriteLine("SynchronizeStrategyNetwork: " + missing + " missing: " + missingItems);
			services.DeleteAnalysisTechnique(0, 0);
			global::System.Console.WriteLine("DeleteAnalysisTechnique: techniques left: " + string.Join(",", server.Techniques));
		}
	}
}
