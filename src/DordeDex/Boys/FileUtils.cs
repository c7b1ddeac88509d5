namespace DordeDex.Boys {
	using System;
	using System.IO;
	using System.Net;

	public class FileUtils {
		/// <summary>
		/// A local file is looked up on disk; any other URI exists when a request for it is
		/// answered.
		/// </summary>
		public bool IsFileExists (Uri uri, CredentialCache credentialCache) {
			if (uri.IsFile)
				return File.Exists (uri.LocalPath);
			try {
				var request = WebRequest.Create (uri);
				request.Credentials = credentialCache;
				using (request.GetResponse ())
					return true;
			}
			catch (WebException) {
				return false;
			}
		}
	}
}
