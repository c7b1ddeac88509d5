namespace Ixridex.MpegII.Collections
{
    /// <summary>
    /// An asset as the asset map names it (First, with its file path) and as the packing list
    /// names it (Second, with its hash).
    /// </summary>
    public class AssetPair
    {
        public BranoLor.AssetMap.Asset First { get; set; }
        public BranoLor.PackingList.Asset Second { get; set; }
    }//class
}//namespace
