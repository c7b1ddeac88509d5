/*
 * Locates assets in a package's ASSETMAP. GetAssetMap deserializes the ASSETMAP file from a
 * package directory, the GetAsset overloads find one entry by id, and the GetPklEntries overloads
 * pick out entries that carry a packing-list element. Ids are compared as Guids, so any urn:uuid
 * text that parses to the same Guid matches.
 */
using System;
using System.IO;
using System.Collections;

using BranoLor.AssetMap;
using DordeDex.Boys;
using Ixridex.LibDCP.Utils;

namespace Ixridex.MpegII
{
	/// <summary>
	/// Summary description for AssetMap.
	/// </summary>
	public class AssetMap
    {
        public static BranoLor.AssetMap.AssetMap GetAssetMap(string path)
        {
            // The directory is combined with the fixed file name ASSETMAP, so path must be the
            // package root and not the file itself.
            string assetMapPath = Path.Combine(path, "ASSETMAP");
            FileLoader loader = new FileLoader();
            loader.Load(new Uri(assetMapPath), null);
            return Deserializer.Deserialize(typeof(BranoLor.AssetMap.AssetMap), loader.GetStream()) as BranoLor.AssetMap.AssetMap;
        }

        public static Asset GetAsset(string urnUuid, BranoLor.AssetMap.AssetMap am)
        {
            return GetAsset(Convert.ToGuid(urnUuid), am);
        }

        /// <summary>
        /// Linear scan over AssetList: the first entry whose Id parses to the given Guid is
        /// returned, and null means no match. An Id that does not parse as a Guid makes the Guid
        /// constructor throw.
        /// </summary>
        public static Asset GetAsset(Guid id, BranoLor.AssetMap.AssetMap am)
        {
            foreach (Asset val in am.AssetList)
            {
                if (Ixridex.MpegII.Convert.ToGuid(val.Id) == id)
                {
                    return val;
                }
            }
            return null;
        }

        /// <summary>
        /// GetPklEntries
        /// </summary>
        /// <param name="pklGuids">an ICollection of Guids</param>
        /// <param name="am"></param>
        /// <returns></returns>
        public static Asset[] GetPklEntries(BranoLor.AssetMap.AssetMap am, ICollection pklGuids)
        {
            ArrayList al = new ArrayList();
            foreach (Guid id in pklGuids)
            {
                // Each Guid is written as a urn:uuid string and parsed back by the string
                // overload. Ids with no AssetMap entry are skipped, and a repeated Guid adds the
                // same asset twice.
                Asset asset = GetAsset(Convert.ToUrnUuid(id), am);
                
                //if Asset has property __PackingList, add it to our list
                if (asset != null && asset.__PackingList != null)
                {
                    al.Add(asset);
                }
            }//foreach

            return al.ToArray(typeof(Asset)) as Asset[];
        }

        /// <summary>
        /// Same filter without an id list, so the result keeps AssetList order.
        /// </summary>
        public static Asset[] GetPklEntries(BranoLor.AssetMap.AssetMap am)
        {
            ArrayList al = new ArrayList();
            foreach (Asset asset in am.AssetList)
            {
                //if Asset has property __PackingList, add it to our list
                if (asset.__PackingList != null)
                {
                    al.Add(asset);
                }
            }//foreach

            return al.ToArray(typeof(Asset)) as Asset[];
        }

	}//class
}//namespace
