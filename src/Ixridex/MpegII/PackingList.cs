using System;
using System.Collections;

using BranoLor.PackingList;
using BranoLor.AssetMap;
using DordeDex.Boys;
using Ixridex.LibDCP.Utils;

namespace Ixridex.MpegII
{
    /// <summary>
    /// This class provides various operations on a Packing List.
    /// </summary>
    public class PackingList
    {        
        /// <summary>
        /// Given a urn, determine if their is an asset in this
        /// PKL.
        /// </summary>
        /// <param name="urnUuid"></param>
        /// <param name="pkl"></param>
        /// <returns></returns>
        public static BranoLor.PackingList.Asset GetAsset(string urnUuid, BranoLor.PackingList.PackingList pkl)
        {
            return GetAsset(Convert.ToGuid(urnUuid), pkl);
        }

        public static BranoLor.PackingList.Asset GetAsset(Guid id, BranoLor.PackingList.PackingList pkl)
        {
            foreach (BranoLor.PackingList.Asset a in pkl.AssetList)
            {
                if (Convert.ToGuid(a.Id) == id)
                {
                    return a;
                }
            }//end for

            return null;
        }

        /// <summary>
        /// Method determines if the PKL described currently
        /// has just media assets and no CPL.
        /// </summary>
        /// <param name="pkl"></param>
        /// <returns></returns>
        public static bool IsMediaOnlyPackage(BranoLor.PackingList.PackingList pkl)
        {
            int nAssets = 0;

            // A package with no listed assets returns false.
            foreach (BranoLor.PackingList.Asset a in pkl.AssetList.AssetCollection)
            {
                if (a.Type == Ixridex.MpegII.AssetTypes.PictureTrackFile
                    || a.Type == Ixridex.MpegII.AssetTypes.SoundTrackFile
                    || a.Type == Ixridex.MpegII.AssetTypes.SubtitleTrackFile
                    || a.Type == Ixridex.MpegII.AssetTypes.ProjectorDataTrackFile
                    || a.Type == Ixridex.MpegII.AssetTypes.IxridexMediaFile)
                {
                    ++nAssets;
                }

                // Any composition playlist makes it not media-only, even if track files came
                // earlier in the list.
                if(a.Type == Ixridex.MpegII.AssetTypes.CompositionPlaylist)
                {
                    return false;
                }
            }//foreach
            // Fonts, images and configuration files alone do not count, so such a package is not
            // media-only.
            return nAssets > 0;
        }

        /// <summary>
        /// Given an AssetMap, return all going on
        /// the PackingLists found in the AssetMap.
        /// </summary>
        /// <param name="am"></param>
        /// <param name="pkgPath">path to package root</param>
        /// <returns></returns>
        public static BranoLor.PackingList.PackingList[] GetPkls(BranoLor.AssetMap.AssetMap am, string pkgPath)
        {
            ArrayList pkls = new ArrayList();            
            
            BranoLor.AssetMap.Asset[] pklEntries = AssetMap.GetPklEntries(am);

            //Load all PKLs            
            foreach (BranoLor.AssetMap.Asset a in pklEntries)
            {                
                // Each packing list is read from its resolved chunk path; a path outside the
                // package root throws InvalidDataException.
                FileLoader loader = new FileLoader();
                loader.Load(new Uri(AssetPathResolver.GetResolvedAssetPath(a, pkgPath)), null);

                BranoLor.PackingList.PackingList pkl = Deserializer.Deserialize(typeof(BranoLor.PackingList.PackingList), loader.GetStream()) as BranoLor.PackingList.PackingList;
                pkls.Add(pkl);                
            }//end for

            return pkls.ToArray(typeof(BranoLor.PackingList.PackingList)) as BranoLor.PackingList.PackingList[];
        }
    }//class
}//namespace
