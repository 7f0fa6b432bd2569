/*
 * xUnit tests drive the in-memory server through the interop wrapper that Activate returns. Each
 * test then checks either the call's return and out values or the server's own fields. xUnit
 * builds a new class instance for each test, so every test gets a fresh server and its own
 * temporary folder. The constructor creates that folder and Dispose deletes it recursively, so
 * imported techniques and written files never carry over from one test to the next.
 */
namespace ELISOLATEDSERVICESLib.Tests
{
	// Each call goes through the ELServices that Activate() wraps, so it crosses the interop declarations.
	public class ELServicesTests : global::System.IDisposable
	{
		private readonly string folder = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), global::System.Guid.NewGuid().ToString());

		private readonly ELISOLATEDSERVICESLib.Stubs.ELServicesServer server = new ELISOLATEDSERVICESLib.Stubs.ELServicesServer();

		private readonly ELServices services;

		public ELServicesTests()
		{
			global::System.IO.Directory.CreateDirectory(folder);
			// The wrapper forwards to this same server, so the server's fields show the effect of
			// calls made through services.
			services = server.Activate();
		}

		public void Dispose()
		{
			global::System.IO.Directory.Delete(folder, true);
		}

		private string Write(string name, string xml)
		{
			string path = global::System.IO.Path.Combine(folder, name);
			global::System.IO.File.WriteAllText(path, xml);
			return path;
		}

		private void ImportTechniques(params string[] names)
		{
			string results;
			// Builds one Techniques root with a Technique child per name, so Alpha, Beta gives
			// <Techniques><Technique>Alpha</Technique><Technique>Beta</Technique></Techniques>.
			string xml = "<Techniques><Technique>" + string.Join("</Technique><Technique>", names) + "</Technique></Techniques>";
			global::Xunit.Assert.True(services.Import(Write("techniques.xml", xml), global::System.IO.Path.Combine(folder, "to"), "Techniques", "Technique", out results));
		}

		[global::Xunit.Fact]
		public void ImportReturnsTheImportedNamesAndRefusesAnotherRoot()
		{
			string results;
			string toPath = global::System.IO.Path.Combine(folder, "to");
			global::Xunit.Assert.True(services.Import(Write("a.xml", "<Techniques><Technique>Alpha</Technique><Other>X</Other><Technique>Beta</Technique></Techniques>"), toPath, "Techniques", "Technique", out results));
			global::Xunit.Assert.Equal("Alpha,Beta", results);
			global::Xunit.Assert.True(global::System.IO.File.Exists(global::System.IO.Path.Combine(toPath, "a.xml")));
			// The root Strategies fails the root check, so Import returns false before copying
			// anything and results stays empty.
			global::Xunit.Assert.False(services.Import(Write("b.xml", "<Strategies><Technique>Gamma</Technique></Strategies>"), toPath, "Techniques", "Technique", out results));
			global::Xunit.Assert.Equal("", results);
		}

		[global::Xunit.Fact]
		public void VerifyAllReachesTheServerWithTheBuildNumber()
		{
			services.VerifyAll("4.2.17");
			global::Xunit.Assert.Equal("4.2.17", server.LastVerifiedBuild);
		}

		[global::Xunit.Fact]
		public void SynchronizeStrategyNetworkCountsAndNamesTheMissingItems()
		{
			ImportTechniques("Alpha", "Beta");
			string missingItems;
			// Only Alpha and Beta were imported, so Gamma and Delta count as missing, reported in
			// their input order.
			global::Xunit.Assert.Equal(2, services.SynchronizeStrategyNetwork("Alpha,Gamma,Beta,Delta", out missingItems, "", "", ""));
			global::Xunit.Assert.Equal("Gamma,Delta", missingItems);
		}

		[global::Xunit.Fact]
		public void DeleteAnalysisTechniqueRemovesTheOneAtProgId()
		{
			ImportTechniques("Alpha", "Beta", "Gamma");
			// ProgId is a list position: index 1 removes Beta and leaves Alpha and Gamma, so only
			// Beta is missing afterwards.
			services.DeleteAnalysisTechnique(0, 1);
			string missingItems;
			global::Xunit.Assert.Equal(1, services.SynchronizeStrategyNetwork("Alpha,Beta,Gamma", out missingItems, "", "", ""));
			global::Xunit.Assert.Equal("Beta", missingItems);
		}
	}
}
