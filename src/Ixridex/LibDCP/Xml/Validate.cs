namespace Ixridex.LibDCP.Xml {
	/// <summary>
	/// How strictly a package is read. None skips items that cannot be resolved and goes on.
	/// </summary>
	public enum Validate {
		None
	}
}
