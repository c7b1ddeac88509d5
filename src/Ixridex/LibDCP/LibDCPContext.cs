namespace Ixridex.LibDCP {
	using Ixridex.LibDCP.Xml;

	/// <summary>
	/// Carries the package being loaded and how strictly it is read to the items it loads.
	/// </summary>
	public class LibDCPContext {
		private readonly Validate _validate;

		public DigitalCinemaPackage ParentDcp { get; private set; }

		public LibDCPContext (DigitalCinemaPackage parentDcp, Validate validate) {
			ParentDcp = parentDcp;
			_validate = validate;
		}

		/// <summary>
		/// True when the failed item is to be skipped and loading goes on, as it is under
		/// Validate.None.
		/// </summary>
		public bool HandleException (DcpException e) {
			return _validate == Validate.None;
		}
	}
}
