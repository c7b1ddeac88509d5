namespace Ixridex.LibDCP {
	using System;
	using System.Collections.Generic;
	using System.Net;
	using Ixridex.ExtensionMethods;
	using Ixridex.LibDCP.Utils;
	using Ixridex.LibDCP.Xml;

	/// <summary>
	/// A SMPTE package read from a folder URI that ends in a separator. The asset map fills the
	/// asset, packing list and composition playlist lists while it loads.
	/// </summary>
	public class DigitalCinemaPackage {
		internal List<Asset> _assets = new List<Asset> ();
		internal List<PackingList> _packingLists = new List<PackingList> ();
		internal List<CompositionPlaylist> _compositionPlaylists = new List<CompositionPlaylist> ();

		public Uri Uri { get; private set; }
		public AssetMap AssetMap { get; private set; }
		/// <summary>
		/// When not empty, only the packing lists and CPLs that concern these CPL ids are loaded.
		/// </summary>
		public List<Guid> ExclusivelyCpls { get; private set; }
		public string ErrorMessage { get; internal set; }

		public PackingList[] PackingLists { get { return _packingLists.ToArray (); } }
		public CompositionPlaylist[] CompositionPlaylists { get { return _compositionPlaylists.ToArray (); } }

		public DigitalCinemaPackage (List<Guid> exclusivelyCpls, Uri uri, CredentialCache credentialCache, Validate validate) {
			ExclusivelyCpls = exclusivelyCpls;
			Uri = uri;
			var assetMapUri = new Uri (uri, "ASSETMAP.xml");
			if (!FileSystem.IsFileExists (assetMapUri, credentialCache))
				throw new AssetMapFileNotFoundException (uri.GetPath ());
			AssetMap = new AssetMap (new LibDCPContext (this, validate), assetMapUri, credentialCache);
		}

		public Asset GetAsset (Guid id) {
			var asset = _assets.Find (a => a.Id == id);
			if (asset == null)
				throw new AssetNotFoundException (id);
			return asset;
		}
	}
}
