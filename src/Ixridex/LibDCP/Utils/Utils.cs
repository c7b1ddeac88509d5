/*
 * Helpers shared by the DCP loaders: XML deserialization through XmlSerializer, urn:uuid
 * conversion, indentation of diagnostic dumps, root-element inspection, file existence checks,
 * asset path resolution and display names. Files are read through FileLoader with the caller's
 * credential cache. Readers are created with no XmlResolver, so external DTDs and entities are not
 * fetched.
 */
namespace Ixridex.LibDCP.Utils {
	using System;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	using Ixridex.ExtensionMethods;
	using AM = Ixridex.Schemas.SMPTE.AM;

	internal static class Deserializer {
		public static object Deserialize (Type destType, Uri xmlFileUri, CredentialCache credentialCache) {
			using (var file = new DordeDex.Boys.FileLoader ()) {
				file.Load (xmlFileUri, credentialCache);
				return Deserialize (destType, file.GetStream ());
			}
		}

		public static object Deserialize (Type destType, Stream xmlFileStream) {
			var reader = new XmlTextReader (xmlFileStream);
			reader.XmlResolver = null;
			return Deserialize (destType, reader);
		}

		public static object Deserialize (Type destType, XmlTextReader reader) {
			try {
				var serializer = new XmlSerializer (destType);
				// XmlSerializer reports malformed or mismatching XML as InvalidOperationException;
				// it is printed to the console and replaced by a DeserializerException naming the
				// target type.
				return serializer.Deserialize (reader);
			}
			catch (InvalidOperationException e) {
				Console.WriteLine (e.ToString ());
				throw new DeserializerException (destType);
			}
		}
	}

	public class Convert {
		public static Guid ToGuid (string urn) {
			// Removes the urn:uuid: prefix; any other leftover text makes the Guid constructor
			// throw FormatException.
			return new Guid (urn.Replace ("urn:uuid:", ""));
		}

		public static string ToUrnUuid (Guid guid) {
			var urn = new StringBuilder ();
			urn.Append ("urn:uuid:");
			// The default Guid format gives 32 lowercase hex digits in hyphenated groups.
			urn.Append (guid.ToString ());
			return urn.ToString ();
		}
	}

	public class DumpFormatter {
		public static StringBuilder FormatDump (StringBuilder dump) {
			var formatted = new StringBuilder ();
			var lines = dump.ToString ().Split (new [] { Environment.NewLine }, StringSplitOptions.None);
			var indent = "";
			var indentStep = "    ";
			foreach (var line in lines) {
				// A --- line is written one level out, and a +++ line raises the level after it:
				// '+++ Chunk +++' at 0, its fields at 4 spaces, '--- Chunk ---' back at 0. An
				// extra --- at level 0 leaves the indent at 0.
				if (line.StartsWith ("---") && indent.Length > 0)
					indent = indent.Substring (0, indent.Length - indentStep.Length);
				formatted.Append (indent);
				formatted.AppendLine (line);
				if (line.StartsWith ("+++"))
					indent += indentStep;
			}
			return formatted;
		}
	}

	public static class Xml {
		public static void GetXmlFileRootElementInfo (Uri xmlFileUri, CredentialCache credentialCache, out string rootElementName, out string rootElementNamespaceUri) {
			using (var file = new DordeDex.Boys.FileLoader ()) {
				file.Load (xmlFileUri, credentialCache);
				using (var reader = new XmlTextReader (file.GetStream ())) {
					reader.XmlResolver = null;
					// Skips the declaration, comments and whitespace up to the first element;
					// nothing past the root start tag is read.
					reader.MoveToContent ();
					rootElementName = reader.Name;
					rootElementNamespaceUri = reader.NamespaceURI;
				}
			}
		}
	}

	public static class FileSystem {
		public static bool IsFileExists (Uri uri, CredentialCache credentialCache) {
			var fileUtils = new DordeDex.Boys.FileUtils ();
			return fileUtils.IsFileExists (uri, credentialCache);
		}
	}

	public class AssetPathResolver {
		public static string GetResolvedAssetPath (AM::AssetType asset, Uri rootUri) {
			var path = asset.ChunkList [0].Path;
			if (Uri.IsWellFormedUriString (path, UriKind.Absolute))
				path = new Uri (path).GetPath ();
			var resolvedUri = new Uri (rootUri, path.TrimStart (new [] { '\\', '/' }));
			if (!rootUri.IsBaseOf (resolvedUri))
				throw new ArgumentException (string.Format ("Asset path '{0}' points outside the package folder.", asset.ChunkList [0].Path));
			return resolvedUri.GetPath ();
		}
	}

	public class DcpHelper {
		public static string GetDisplayName (PackingList pkl) {
			if (!pkl.HasAnnotationText)
				return "Packing List";
			return pkl.AnnotationText;
		}

		public static string GetDisplayName (AssetMap assetMap) {
			if (!assetMap.HasAnnotationText)
				return "Asset map";
			return assetMap.AnnotationText;
		}

		public static bool IsMop (DigitalCinemaPackage dcp, PackingList pkl) {
			// True when none of the packing list's assets has a text/xml type, so it names no CPL
			// candidates.
			return !pkl.AssetIds.Exists (asset => dcp.GetAsset (asset).Type.Contains ("text/xml"));
		}
	}
}
