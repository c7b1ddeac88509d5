using System;
using System.Collections.Generic;

namespace Ixridex.MpegII.Collections
{
    /// <summary>
    /// Pairs each packing list asset with the asset map entry of the same id, in packing list
    /// order. An id that the asset map lacks is left out, and one already paired is kept once.
    /// </summary>
    public class AssetPairDictionary : Dictionary<Guid, AssetPair>
    {
        public AssetPairDictionary(BranoLor.AssetMap.AssetMap am, BranoLor.PackingList.PackingList[] pkls)
        {
            foreach (BranoLor.PackingList.PackingList pkl in pkls)
            {
                foreach (BranoLor.PackingList.Asset a in pkl.AssetList)
                {
                    Guid id = Convert.ToGuid(a.Id);
                    BranoLor.AssetMap.Asset amAsset = AssetMap.GetAsset(id, am);
                    if (amAsset != null && !ContainsKey(id))
                    {
                        Add(id, new AssetPair { First = amAsset, Second = a });
                    }
                }//foreach
            }//foreach
        }
    }//class
}//namespace
