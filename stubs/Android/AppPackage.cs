// Stand-in for Android's Mono.Android: the installed app's package as the OS reads it: the package
// name in its AndroidManifest.xml and the files of its Resources folder (both beside the app's
// assemblies), and its resource ids, from the Resource class aapt made for it (the assembly whose
// [ResourceDesigner] says IsApplication).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.StandIn
{
	public static class AppPackage
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static Dictionary<int, (string type, string name)> names;

		/// <summary>The folder holding the app's manifest and its Resources folder.</summary>
		public static string Folder { get; set; } = AppContext.BaseDirectory;

		static string ManifestPath => Path.Combine (Folder, "AndroidManifest.xml");

		public static string Name => File.Exists (ManifestPath) ? (string) XDocument.Load (ManifestPath).Root.Attribute ("package") : null;

		/// <summary>The installed version, the manifest's android:versionCode.</summary>
		public static int VersionCode => (int) XDocument.Load (ManifestPath).Root.Attribute (android + "versionCode");

		/// <summary>The path of a resource file, e.g. ("drawable", "full_marker") → Resources/drawable/full_marker.png.</summary>
		public static string FileOf (int id)
		{
			if (!Names.TryGetValue (id, out var res))
				return null;
			var folder = Path.Combine (Folder, "Resources", res.type);
			return Directory.Exists (folder) ? Directory.GetFiles (folder, res.name + ".*").FirstOrDefault () : null;
		}

		/// <summary>The text of a string resource, from values/strings.xml.</summary>
		public static string GetString (int id)
		{
			if (!Names.TryGetValue (id, out var res) || res.type != "string")
				return null;
			var path = Path.Combine (Folder, "Resources", "values", "strings.xml");
			var text = (string) XDocument.Load (path).Root.Elements ("string").FirstOrDefault (e => (string) e.Attribute ("name") == res.name);
			return text?.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");
		}

		public static int IdOf (string type, string name)
			=> Names.FirstOrDefault (e => e.Value == (type, name)).Key;

		/// <summary>Resource ids of the app by value: its Resource class's nested classes (String,
		/// Drawable, Raw...) hold one field per resource.</summary>
		static Dictionary<int, (string type, string name)> Names {
			get {
				if (names != null)
					return names;
				var found = new Dictionary<int, (string, string)> ();
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					var designer = assembly.GetCustomAttribute<ResourceDesignerAttribute> ();
					var resource = designer != null && designer.IsApplication ? assembly.GetType (designer.FullName) : null;
					if (resource == null)
						continue;
					foreach (var nested in resource.GetNestedTypes ())
						foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static).Where (x => x.FieldType == typeof (int)))
							found [(int) f.GetValue (null)] = (nested.Name.ToLowerInvariant (), f.Name);
					return names = found;
				}
				return found;
			}
		}
	}
}
