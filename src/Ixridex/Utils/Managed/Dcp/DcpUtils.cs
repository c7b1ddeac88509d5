namespace Ixridex.Utils.Managed.Dcp {
	using System;

	public static class DcpUtils {
		/// <summary>
		/// The title when it is not blank, else the annotation when it is not blank, else the id.
		/// </summary>
		public static string GetDisplayName (string contentTitleText, string annotationText, Guid id) {
			if (!string.IsNullOrWhiteSpace (contentTitleText))
				return contentTitleText;
			if (!string.IsNullOrWhiteSpace (annotationText))
				return annotationText;
			return id.ToString ();
		}
	}
}
