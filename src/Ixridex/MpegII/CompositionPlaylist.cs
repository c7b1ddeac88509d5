/*
 * Works across deserialized packing lists and composition playlists. IsPartialComposition checks
 * whether every reel asset a CPL references is listed in a given PKL. GetCpls finds CPL entries in
 * the PKLs, resolves their files through the AssetMap and deserializes them. To do this it relies
 * on a pair lookup built from the same AssetMap and PKLs and on AssetPathResolver.
 */
using System;
using System.Collections.Generic;

using BranoLor.PackingList;
using BranoLor.AssetMap;
using BranoLor.CompositionPlaylist;
using DordeDex.Boys;
using Ixridex.LibDCP.Utils;

namespace Ixridex.MpegII
{
    public class CompositionPlaylist
    {        
        /// <summary>
        /// Given a cpl and an pkl, determine if the CPL is partial
        /// </summary>
        /// <param name="cpl"></param>
        /// <param name="pkl"></param>
        /// <returns></returns>
        public static bool IsPartialComposition(BranoLor.CompositionPlaylist.CompositionPlaylist cpl, BranoLor.PackingList.PackingList pkl)
        {
            // Returns true at the first referenced asset the PKL does not list. A CPL with no
            // reels, or whose reels reference only listed assets, gives false. Main picture,
            // stereoscopic picture, sound and subtitle are checked only when their backing field
            // is set.
            foreach (Reel r in cpl.ReelList)
            {
                if (r.AssetList.__MainPicture != null)
                {
                    if (Ixridex.MpegII.PackingList.GetAsset(r.AssetList.MainPicture.Id, pkl) == null)
                    {
                        return true;
                    }
                }
                if (r.AssetList.__MainStereoscopicPicture != null)
                {
                    if (Ixridex.MpegII.PackingList.GetAsset(r.AssetList.MainStereoscopicPicture.Id, pkl) == null)
                    {
                        return true;
                    }
                }
                if (r.AssetList.__MainSound != null)
                {
                    if (Ixridex.MpegII.PackingList.GetAsset(r.AssetList.MainSound.Id, pkl) == null)
                    {
                        return true;
                    }
                }
                if (r.AssetList.__MainSubtitle != null)
                {
                    if (Ixridex.MpegII.PackingList.GetAsset(r.AssetList.MainSubtitle.Id, pkl) == null)
                    {
                        return true;
                    }
                }
                // Every projector data asset of the reel must also be present in the PKL.
                foreach (ProjectorDataAssetType curType in r.AssetList.ProjectorDataCollection)
                {
                    if (Ixridex.MpegII.PackingList.GetAsset(curType.Id, pkl) == null)
                    {
                        return true;
                    }
                }
            }//foreach

            return false;
        }

        /// <summary>
        /// Given an AssetMap and an array of pkls,
        /// return an list of CPLs found in the PKLS.  Currently
        /// each CPL is assumed to correspond to a single PKL.
        /// </summary>
        /// <param name="am"></param>
        /// <param name="pkls"></param>
        /// <param name="pkgPath">path to package root</param>
        /// <returns></returns>
        public static BranoLor.CompositionPlaylist.CompositionPlaylist[] GetCpls(BranoLor.AssetMap.AssetMap am, BranoLor.PackingList.PackingList[] pkls, string pkgPath)
        {
            //Get all CPLs
            List<BranoLor.CompositionPlaylist.CompositionPlaylist> cpls = new List<BranoLor.CompositionPlaylist.CompositionPlaylist>();

            // The pair lookup is built once from the AssetMap and all PKLs, and is then indexed by
            // each CPL's Guid.
            Ixridex.MpegII.Collections.AssetPairDictionary ap = new Ixridex.MpegII.Collections.AssetPairDictionary(am, pkls);

            foreach (BranoLor.PackingList.PackingList pkl in pkls)
            {
                foreach (BranoLor.PackingList.Asset a in pkl.AssetList)
                {
                    if (a.Type == Ixridex.MpegII.AssetTypes.CompositionPlaylist)
                    {
                        // The AssetMap side of the pair (First) supplies the file location. A path
                        // that resolves outside pkgPath throws InvalidDataException from
                        // GetResolvedAssetPath.
                        Ixridex.MpegII.Collections.AssetPair apair = ap[Convert.ToGuid(a.Id)];

                        FileLoader loader = new FileLoader();
                        loader.Load(new Uri(AssetPathResolver.GetResolvedAssetPath(apair.First, pkgPath)), null);
                        
                        BranoLor.CompositionPlaylist.CompositionPlaylist cpl = Deserializer.Deserialize(typeof(BranoLor.CompositionPlaylist.CompositionPlaylist), loader.GetStream()) as BranoLor.CompositionPlaylist.CompositionPlaylist;
                        // A CPL listed in two PKLs is loaded and added twice. Results follow PKL
                        // order, then asset order within each PKL.
                        cpls.Add(cpl);
                    }
                }//foreach
            }//end foreach
            
            return cpls.ToArray();
        }
    }//class
}//namespace
