// A plain stand-in for the COM server behind ELServicesClass (CLSID 44D304D4-55F4-455C-B159-FB88DD525B47).
// The real server ships with a host program that these machines lack, and Mono on Linux has no COM
// activation; this class keeps the analysis techniques it imports in memory and answers each call from
// its input. Activate() does the COM runtime's part of activation, so calls cross the interop declarations.
namespace ELISOLATEDSERVICESLib.Stubs
{
	[global::System.Runtime.InteropServices.ComVisible(true)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class ELServicesServer : IELServices
	{
		public readonly global::System.Collections.Generic.List<string> Techniques = new global::System.Collections.Generic.List<string>();

		public string LastVerifiedBuild { get; private set; }

		public ELServices Activate()
		{
			global::System.IntPtr unknown = global::System.Runtime.InteropServices.Marshal.GetIUnknownForObject(this);
			try
			{
				return (ELServices)global::System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(unknown, typeof(ELServicesClass));
			}
			finally
			{
				global::System.Runtime.InteropServices.Marshal.Release(unknown);
			}
		}

		public bool Import(string filePath, string toPath, string documentElement, string itemElement, out string results)
		{
			results = "";
			if (!global::System.IO.File.Exists(filePath))
			{
				return false;
			}
			global::System.Xml.XmlDocument document = new global::System.Xml.XmlDocument();
			document.Load(filePath);
			if (document.DocumentElement.Name != documentElement)
			{
				return false;
			}
			global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
			foreach (global::System.Xml.XmlNode item in document.DocumentElement.ChildNodes)
			{
				if (item.Name == itemElement)
				{
					names.Add(item.InnerText);
				}
			}
			Techniques.AddRange(names);
			global::System.IO.Directory.CreateDirectory(toPath);
			global::System.IO.File.Copy(filePath, global::System.IO.Path.Combine(toPath, global::System.IO.Path.GetFileName(filePath)), true);
			results = string.Join(",", names);
			return true;
		}

		public void VerifyAll(string buildNumber)
		{
			LastVerifiedBuild = buildNumber;
		}

		public int SynchronizeStrategyNetwork(string items, out string missingItems, string xpathList, string WHType, string itemName)
		{
			global::System.Collections.Generic.List<string> missing = new global::System.Collections.Generic.List<string>();
			foreach (string item in items.Split(','))
			{
				if (!Techniques.Contains(item))
				{
					missing.Add(item);
				}
			}
			missingItems = string.Join(",", missing);
			return missing.Count;
		}

		public void DeleteAnalysisTechnique(int WHType, int ProgId)
		{
			Techniques.RemoveAt(ProgId);
		}
	}
}
