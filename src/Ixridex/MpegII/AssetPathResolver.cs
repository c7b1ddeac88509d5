/*
 * Turns the first chunk path of AssetMap entries into paths under a package root, and refuses any
 * result that leaves the root.
 */
using System;
using System.IO;
using BranoLor.AssetMap;

namespace Ixridex.MpegII
{
    public class AssetPathResolver
    {
        public static void ResolveAssetPaths(BranoLor.AssetMap.AssetMap am, string rootPath)
        {
            foreach (Asset asset in am.AssetList)
            {
                // The chunk path is overwritten in place. A path outside the root throws and stops
                // the loop, and earlier assets stay rewritten.
                asset.ChunkList[0].Path = GetResolvedAssetPath(asset, rootPath);
            }
        }

        public static string GetResolvedAssetPath(Asset asset, string rootPath)
        {
            // A rooted path loses its first character so that Path.Combine keeps rootPath:
            // "/PKL.xml" with root "/pkg" becomes "/pkg/PKL.xml".
            string path = (Path.IsPathRooted(asset.ChunkList[0].Path)) ? asset.ChunkList[0].Path.Substring(1, asset.ChunkList[0].Path.Length-1) : asset.ChunkList[0].Path;
            string combined = Path.Combine(rootPath, path);
            if (!IsInsideRoot(combined, rootPath))
            {
                throw new InvalidDataException("Asset path lies outside the package root: " + asset.ChunkList[0].Path);
            }
            return combined;
        }

        private static bool IsInsideRoot(string combined, string rootPath)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(rootPath) ? "." : rootPath);
            // The trailing separator stops a sibling such as /pkg2/a.mxf from passing the prefix
            // test for root /pkg. The comparison ignores case.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(combined);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }//class
}//namespace
