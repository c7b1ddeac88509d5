namespace DordeDex.Boys {
	using System;
	using System.IO;
	using System.Net;

	/// <summary>
	/// Reads a whole file or web resource into memory, so the stream stays readable after the
	/// source is closed, renamed or moved. A missing local file throws
	/// System.IO.FileNotFoundException carrying its FileName.
	/// </summary>
	public class FileLoader : IDisposable {
		private MemoryStream _stream;

		public void Load (Uri uri, CredentialCache credentialCache) {
			if (uri.IsFile) {
				_stream = new MemoryStream (File.ReadAllBytes (uri.LocalPath));
				return;
			}
			var request = WebRequest.Create (uri);
			request.Credentials = credentialCache;
			using (var response = request.GetResponse ())
			using (var responseStream = response.GetResponseStream ()) {
				_stream = new MemoryStream ();
				responseStream.CopyTo (_stream);
			}
			_stream.Position = 0;
		}

		public Stream GetStream () {
			return _stream;
		}

		public void Dispose () {
			if (_stream != null)
				_stream.Dispose ();
		}
	}
}
