/*
 * Builds a numbered list of a DCP folder's asset files, each with its name, path and hash.
 * GetAssets picks a reader by package type. SMPTE packages are read through the LibDCP package
 * loader and its packing lists. Interop packages are read through the asset map, packing list and
 * playlist readers, with asset-map and packing-list entries paired by id. Loader errors are
 * translated into DCPError subtypes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Ixridex.MpegII;
using BranoLor.AssetMap;
using BranoLor.PackingList;
using BranoLor.CompositionPlaylist;
using Ixridex.MpegII.Collections;
using Ixridex.LibDCP;
using Ixridex.LibDCP.Xml;

using sAssetType = Ixridex.Schemas.SMPTE.AM.AssetType;
using sAssetMapType = Ixridex.Schemas.SMPTE.AM.AssetMapType;
using sChunkType = Ixridex.Schemas.SMPTE.AM.ChunkType;
using sVolumeIndexType = Ixridex.Schemas.SMPTE.AM.VolumeIndexType;
using Ixridex.DCP.Validator;
using System.Runtime.Remoting.Messaging;

namespace VerifyDCPContent
{
	/// <summary>
	/// serial is the 1-based position in the returned list; for Interop, assetSHA1 is the
	/// packing-list hash encoded as base64.
	/// </summary>
	public class Asset
	{
		public int serial;
		public Guid assetID;
		public string asset;
		public string assetPath;
		public string assetSHA1;
	}

	public static class DCPHelper
	{
		public static List<Asset> GetAssets(string dcpPath, VerifyDCP.DCPType dcpType)
		{
			List<Asset> assets;

			if ( dcpType == VerifyDCP.DCPType.Interop )
				assets = GetInterop(dcpPath);
			else
			{
				// A trailing separator matching the platform is appended so the URI built from it
				// ends with the folder as a directory.
				if ( VerifyDCP.PlatForm.IsRunningOnMono() )
					assets = GetSMPTE(dcpPath + "/");
				else
					assets = GetSMPTE(dcpPath + @"\");
			}

			return assets;
		}

		static List<Asset> GetSMPTE(string dcpPath)
		{
			try
			{

				var dcpUri = new Uri(dcpPath);

				var dcp = new DigitalCinemaPackage(null, dcpUri, null, Validate.None);

				var assets = new List<Asset>();
				int serial = 0;

				// Serials run across all packing lists: with two lists of 3 and 2 assets, the
				// second list's assets get serials 4 and 5.
				foreach (Ixridex.LibDCP.PackingList packingList in dcp.PackingLists)
				{
					foreach (Guid assetId in packingList.AssetIds)
					{
						var asset = new Asset();

						asset.serial = ++serial;
						// Only the first chunk's path is used, and asset keeps just its file name,
						// so a path ending in video.mxf gives video.mxf.
						asset.assetPath = dcp.GetAsset(assetId).ChunkList[0].Path;
						asset.asset = (new FileInfo (asset.assetPath)).Name;

						asset.assetSHA1 = dcp.GetAsset(assetId).Hash;

						assets.Add(asset);
					}
				}

				return assets;

			}
			catch (InvalidCompositionPlaylistFileException e)
			{
				throw new CPLInvalidException(e.FilePath);
			}
			catch (InvalidPackingListFileException e)
			{
				throw new PKLInvalidException(e.FilePath);
			}
			catch (InvalidAssetMapFileException e)
			{
				throw new AssetMapInvalidException(e.FilePath);
			}
			catch (AssetMapFileNotFoundException e)
			{
				throw new AssetMapNotFoundException(e.Path);
			}
			catch (Exception e)
			{
				throw e;
			}

		}

		static List<Asset> GetInterop(string dcpPath)
		{
			// In this branch, asset is the chunk path as the asset map writes it, and assetPath
			// joins it to the folder.
			var assetMap = Ixridex.MpegII.AssetMap.GetAssetMap(dcpPath);
			BranoLor.PackingList.PackingList[] pkls = null;

			// check if all pklFiles referred by AssetMap are there
			// otherwise throw exception
			try
			{
				pkls = Ixridex.MpegII.PackingList.GetPkls(assetMap, dcpPath);
			}
			catch (FileNotFoundException e)
			{
				throw new PKLInvalidException(e.FileName);
			}

			// check if all CPLs are there
			// otherwise throw exception
			try
			{
				// the returned result is discarded
				Ixridex.MpegII.CompositionPlaylist.GetCpls(assetMap, pkls, dcpPath);
			}
			catch (FileNotFoundException e)
			{
				throw new CPLInvalidException(e.FileName);
			}
			


			// Keys are asset ids; First supplies the chunk list and Second the hash used below.
			var pairedAssets = new AssetPairDictionary(assetMap, pkls);

			var assets = new List<Asset>();
			int serial = 0;

			foreach (Guid assetId in pairedAssets.Keys)
			{
				var asset = new Asset();

				asset.serial = ++serial;
				asset.asset = pairedAssets[assetId].First.ChunkList[0].Path;
				asset.assetPath = Path.Combine(dcpPath, asset.asset);

				asset.assetSHA1 = System.Convert.ToBase64String(pairedAssets[assetId].Second.Hash);

				assets.Add(asset);
			}

			return assets;
		}
	}
}
