namespace Ixridex.ExtensionMethods {
	using System;

	public static class Extensions {
		public static bool IsNullOrWhiteSpace (this string value) {
			return string.IsNullOrWhiteSpace (value);
		}

		/// <summary>
		/// The unescaped path of the URI: the local path for a file URI, e.g. "file:///dcp/a%20b.mxf"
		/// gives "/dcp/a b.mxf".
		/// </summary>
		public static string GetPath (this Uri uri) {
			return uri.IsFile ? uri.LocalPath : Uri.UnescapeDataString (uri.AbsolutePath);
		}
	}
}
