/*
 * Exception types for media, key, DCP integrity, signature and schema failures, plus helpers that
 * turn Win32 error numbers into HRESULT values. Several types override Message and ToString to
 * return text they build themselves. A few keep a second exception in a private field rather than
 * as InnerException. ExceptionAnalyzer reads the HResult and Message of any exception through
 * reflection, and Win32ErrorCode gives HRESULT constants in the same form so the two can be
 * compared.
 */
namespace Ixridex {
	using System;
	using System.Reflection;
	using System.Runtime.Serialization;

	[Serializable]
	public class AudioFileException : Exception {
		public AudioFileException () { }
	}

	[Serializable]
	public class FileNotFoundException : Exception {
		/// <summary>
		/// Holds the fixed prefix; the path constructor appends a CRLF and the path, so the
		/// parameterless form reports only the prefix.
		/// </summary>
		private string _path = "Error: File Not Found ";

		public FileNotFoundException () { }

		public FileNotFoundException (string path) {
			_path += string.Format ("\r\nPath: {0}", path);
		}

		/// <summary>
		/// Returns only the built text, without the type name or stack trace that
		/// Exception.ToString would add.
		/// </summary>
		public override string ToString () {
			return _path;
		}

		public override string Message {
			get { return _path; }
		}
	}

	[Serializable]
	public class ProjectorDataFileException : Exception {
		public ProjectorDataFileException () { }
	}

	[Serializable]
	public class InvalidMediaException : Exception {
		public InvalidMediaException () { }

		public InvalidMediaException (string message) : base (message) { }
	}

	[Serializable]
	public class StreamNotPlayableException : Exception {
		public StreamNotPlayableException () { }

		public StreamNotPlayableException (string message) : base (message) { }
	}

	[Serializable]
	public class COMException : Exception {
		private string _message;
		private Exception _ex;

		/// <summary>
		/// ex must be non-null, since its Message is read here. The message names the file and the
		/// wrapped error, for example 'a.mxf is not playable', then a CRLF, then 'Error: ' followed
		/// by ex.Message.
		/// </summary>
		public COMException (Exception ex, string fileName) {
			_ex = ex;
			_message = string.Format ("{0} is not playable \r\nError: {1}", fileName, ex.Message);
		}

		public override string Message {
			get { return _message; }
		}

		/// <summary>
		/// Shows the wrapped exception's full text and stack trace, not this exception's.
		/// </summary>
		public override string ToString () {
			return _ex.ToString ();
		}
	}

	[Serializable]
	public class InvalidKeyException : Exception {
		private Exception _inner;

		public InvalidKeyException () { }

		/// <summary>
		/// The inner exception is kept only in _inner, so InnerException stays null and only
		/// ToString exposes it.
		/// </summary>
		public InvalidKeyException (Exception inner) {
			_inner = inner;
		}

		public InvalidKeyException (string message) : base (message) { }

		public override string ToString () {
			return _inner != null ? _inner.ToString () : base.ToString ();
		}
	}

	[Serializable]
	public class KeyNotFoundException : Exception {
		public KeyNotFoundException () { }

		public KeyNotFoundException (string message) : base (message) { }
	}

	public class ExceptionAnalyzer {
		private Exception _exception;

		public ExceptionAnalyzer (Exception ex) {
			_exception = ex;
		}

		/// <summary>
		/// Exception.HResult is protected before .NET Framework 4.5 and has a public getter from
		/// then on, so the value is read through reflection with both bindings.
		/// </summary>
		public int ErrorCode {
			get {
				var property = typeof (Exception).GetProperty ("HResult", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				return (int)property.GetValue (_exception, null);
			}
		}

		public string ErrorMessage {
			get {
				// Reflection on the public virtual property still runs the override, so
				// FileNotFoundException and COMException report their built text here.
				var property = typeof (Exception).GetProperty ("Message", BindingFlags.Instance | BindingFlags.Public);
				return property.GetValue (_exception, null).ToString ();
			}
		}
	}

	public class HResultFromWin32 {
		private const int FACILITY_WIN32 = unchecked ((int)0x80070000);

		/// <summary>
		/// A positive Win32 code keeps its low 16 bits under facility 7 with the failure bit set:
		/// 183 (0xB7) becomes 0x800700B7. Zero and negative values, including values that are
		/// already HRESULTs, pass through unchanged.
		/// </summary>
		public static int GetHResult (int x) {
			if (x > 0)
				return (x & 0x0000FFFF) | FACILITY_WIN32;
			return x;
		}
	}

	public class Win32ErrorCode {
		private const int ERROR_ALREADY_EXISTS = 183;
		private const int RPC_S_OBJECT_NOT_FOUND = 1710;
		private const int ERROR_NO_DATA = 232;
		private const int ERROR_LOCK_VIOLATION = 33;
		private const int ERROR_INVALID_QUOTA_LOWER = 547;
		private const int ERROR_NOT_SUPPORTED = 50;

		public static int ErrorAlreadyExists {
			get { return HResultFromWin32.GetHResult (ERROR_ALREADY_EXISTS); }
		}

		public static int ObjectNotFound {
			get { return HResultFromWin32.GetHResult (RPC_S_OBJECT_NOT_FOUND); }
		}

		public static int ErrorNoData {
			get { return HResultFromWin32.GetHResult (ERROR_NO_DATA); }
		}

		public static int ErrorLockViolation {
			get { return HResultFromWin32.GetHResult (ERROR_LOCK_VIOLATION); }
		}

		public static int ErrorInvalidQuotaLower {
			get { return HResultFromWin32.GetHResult (ERROR_INVALID_QUOTA_LOWER); }
		}

		public static int ErrorNotSupported {
			get { return HResultFromWin32.GetHResult (ERROR_NOT_SUPPORTED); }
		}
	}

	[Serializable]
	public class ErrorDetail {
		public int Code { get; private set; }
		public string Message { get; private set; }

		public ErrorDetail (int code, string message) {
			Code = code;
			Message = message;
		}
	}

	[Serializable]
	public class IntegrityFailedException : ApplicationException {
		public IntegrityFailedException (string path, string expectedHash, string calculatedHash)
			: base (string.Format ("Integrity failed for file {0} \nExpected hash: {1} \nCalculated hash: {2}", path, expectedHash, calculatedHash)) { }

		/// <summary>
		/// Serialization constructor used when this [Serializable] exception is rebuilt from
		/// SerializationInfo.
		/// </summary>
		protected IntegrityFailedException (SerializationInfo info, StreamingContext context) : base (info, context) { }
	}

	[Serializable]
	public class SignatureNotFoundException : ApplicationException {
		public SignatureNotFoundException () : base ("No signature found.") { }

		protected SignatureNotFoundException (SerializationInfo info, StreamingContext context) : base (info, context) { }
	}

	[Serializable]
	public class SignatureFailureException : ApplicationException {
		public string XmlFilePath { get; private set; }

		/// <summary>
		/// The path goes both into the message and into XmlFilePath, so handlers need not parse the
		/// text.
		/// </summary>
		public SignatureFailureException (string xmlFilePath) : base ("Digital signature failed for xml file '" + xmlFilePath + "'") {
			XmlFilePath = xmlFilePath;
		}

		protected SignatureFailureException (SerializationInfo info, StreamingContext context) : base (info, context) { }
	}

	[Serializable]
	public class SchemaValidationException : ApplicationException {
		public SchemaValidationException (string msg) : base (msg) { }

		/// <summary>
		/// inner must be non-null; its message follows the fixed prefix, and inner becomes
		/// InnerException.
		/// </summary>
		public SchemaValidationException (Exception inner) : base (string.Format ("Schema validation failed. {0}", inner.Message), inner) { }

		protected SchemaValidationException (SerializationInfo info, StreamingContext context) : base (info, context) { }
	}
}
