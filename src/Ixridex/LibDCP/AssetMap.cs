/*
 * Loads a SMPTE asset map and, from it, the package's packing lists and composition playlists,
 * registering all of them on ctx.ParentDcp. The constructor reads the map, records its header and
 * appends an Asset for each entry with at least one chunk to the DCP's shared asset list. It then
 * opens every packing-list asset and next every CPL those lists name, filtered by the DCP's
 * ExclusivelyCpls when that list is non-empty. A DcpException from a packing list or CPL is
 * recorded in ParentDcp.ErrorMessage and rethrown, ending the load. Other failures become
 * InvalidAssetMapFileException.
 */
namespace Ixridex.LibDCP {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Ixridex.ExtensionMethods;
	using Ixridex.LibDCP.Utils;
	using AM = Ixridex.Schemas.SMPTE.AM;
	using System.Net;

	public class AssetMap {
		private List<Asset> _assets;
		private CredentialCache _credentialCache;

		#region Public members

		public Uri Uri { get; private set; }
		public Guid Id { get; private set; }
		public bool HasAnnotationText { get; private set; }
		public string AnnotationText { get; private set; }
		public string Creator { get; private set; }
		public int VolumeCount { get; private set; }
		public DateTime IssueDate { get; private set; }
		public string Issuer { get; private set; }

		/// <summary>
		/// Returns a fresh array copy, so callers cannot change the shared list through it.
		/// </summary>
		public Asset[] AssetList { get { return _assets.ToArray (); } }

		#endregion

		public AssetMap (LibDCPContext ctx, Uri assetMapUri, CredentialCache credentialCache) {
			try {
				AM.AssetMapType xmlAssetMap;
				// Assigned before _Load because the packing-list and CPL loads below reuse it.
				_credentialCache = credentialCache;
				Uri = assetMapUri;
				using (var file = new DordeDex.Boys.FileLoader ()) { // resharper disable AccessToDisposedClosure
					file.Load (Uri, _credentialCache);
					// Deserialized inside the using block so the stream is read before the loader
					// is disposed.
					xmlAssetMap = Deserializer.Deserialize (typeof (AM::AssetMapType), file.GetStream ()) as AM::AssetMapType;
				} // resharper restore AccessToDisposedClosure
				_Load (ctx, xmlAssetMap);
				// Aliases the DCP's list rather than copying it, so AssetList also shows assets
				// that other code adds there later.
				_assets = ctx.ParentDcp._assets;
			}
			catch (DcpException e) {
				throw e;
			}
			catch (Exception e) {
				throw new InvalidAssetMapFileException (assetMapUri.ToString (), e);
			}
		}

		private void _Load (LibDCPContext ctx, AM::AssetMapType assetMap) {
			Id = Utils.Convert.ToGuid (assetMap.Id);
			HasAnnotationText = assetMap.AnnotationText != null && !assetMap.AnnotationText.Value.IsNullOrWhiteSpace ();
			if (HasAnnotationText)
				AnnotationText = assetMap.AnnotationText.Value;
			Creator = assetMap.Creator.Value;
			// A non-numeric VolumeCount throws FormatException, which the constructor wraps as
			// InvalidAssetMapFileException.
			VolumeCount = Int32.Parse (assetMap.VolumeCount);
			IssueDate = assetMap.IssueDate;
			Issuer = assetMap.Issuer.Value;

			foreach (var asset in assetMap.AssetList) {
				if (asset.ChunkList.Length < 1)
					continue;
				// Overwrites the deserialized first-chunk path with one resolved under the package
				// URI before the Asset copies it. A path that leaves the package throws
				// ArgumentException and fails the whole map.
				asset.ChunkList [0].Path = AssetPathResolver.GetResolvedAssetPath (asset, ctx.ParentDcp.Uri);
				ctx.ParentDcp._assets.Add (new Asset (asset));
			}

			_LoadPhysicalAssets (ctx);
		}

		private void _LoadPhysicalAssets (LibDCPContext ctx) {
			foreach (var asset in ctx.ParentDcp._assets) {
				if (asset.IsPackingList) {
					var fileUri = new Uri (asset.ChunkList [0].Path);
					_LoadPackingList (ctx, fileUri);
				}
			}
		}

		private void _LoadPackingList (LibDCPContext ctx, Uri pklUri) {
			try {
				PackingList pkl = new PackingList (ctx, pklUri, _credentialCache);
				// With ExclusivelyCpls = {X}, a packing list is kept only if it lists X or its own
				// id is X; otherwise it is neither registered nor searched for CPLs.
				if (ctx.ParentDcp.ExclusivelyCpls != null && ctx.ParentDcp.ExclusivelyCpls.Count () > 0
				&& !ctx.ParentDcp.ExclusivelyCpls.Exists ((asset) => {
					  return pkl.AssetIds.Contains (asset) || asset == pkl.Id;
				  }))
					return;
				ctx.ParentDcp._packingLists.Add (pkl);
				_LoadPackingListPhysicalAssets (ctx, pkl);
			}
			catch (DcpException e) {
				_LogError (ctx, e);
			}
		}

		private void _LoadPackingListPhysicalAssets (LibDCPContext ctx, PackingList pkl) {
			foreach (var assetId in pkl.AssetIds) {
				var asset = ctx.ParentDcp.GetAsset (assetId);
				if (_IsCplAndCanProceed (ctx, asset) && asset.ChunkList.Length > 0) {
					var fileUri = new Uri (asset.ChunkList [0].Path);
					_LoadCompositionPlaylist (ctx, fileUri);
				}
			}
		}

		private bool _IsCplAndCanProceed (LibDCPContext ctx, Asset asset) {
			var dcp = ctx.ParentDcp;
			// Any text/xml asset counts as a CPL candidate. One whose id matches an already loaded
			// CPL is skipped, so a CPL named by two packing lists loads once.
			return	asset.Type.Contains ("text/xml") && !dcp.CompositionPlaylists.Any (cpl => cpl.Id == asset.Id)
				   && (dcp.ExclusivelyCpls == null || dcp.ExclusivelyCpls.Count == 0 || dcp.ExclusivelyCpls.Contains (asset.Id));
		}

		private void _LoadCompositionPlaylist (LibDCPContext ctx, Uri cplUri) {
			try {
				var cpl = new CompositionPlaylist (ctx, cplUri, _credentialCache);
				ctx.ParentDcp._compositionPlaylists.Add (cpl);
			}
			catch (DcpException e) {
				_LogError (ctx, e);
			}
		}

		private void _LogError (LibDCPContext ctx, DcpException e) {
			var innerMsg = string.Empty;
			if (e.InnerException != null)
				innerMsg = e.InnerException.Message;
			// Trimming drops the separator when there is no inner message: 'Bad CPL' becomes 'Bad
			// CPL\n' and then 'Bad CPL'.
			ctx.ParentDcp.ErrorMessage = string.Format ("{0}\n{1}", e.Message, innerMsg).Trim (new [] { ' ', '\n' });
			throw e;
		}

		public void DumpInto (System.Text.StringBuilder dump) {
			if (dump == null)
				throw new ArgumentNullException ("dump");

			// DumpFormatter.FormatDump uses the +++ and --- marker lines to indent nested
			// sections.
			dump.AppendLine ("+++ Asset Map +++");
			dump.AppendFormat ("Uri: {0}", Uri.ToString ());
			dump.AppendLine ();
			dump.AppendFormat ("ID: {0}", Id.ToString ());
			dump.AppendLine ();
			dump.AppendFormat ("Annotation Text: {0}", (HasAnnotationText ? AnnotationText : "N/A"));
			dump.AppendLine ();
			dump.AppendFormat ("Creater: {0}", Creator);
			dump.AppendLine ();
			dump.AppendFormat ("Volume Count: {0}", VolumeCount.ToString ());
			dump.AppendLine ();
			dump.AppendFormat ("Issue Date: {0}", IssueDate.ToString ());
			dump.AppendLine ();
			dump.AppendFormat ("Issuer: {0}", Issuer);
			dump.AppendLine ();
			dump.AppendLine ("--- Asset Map ---");
		}
	}
}
