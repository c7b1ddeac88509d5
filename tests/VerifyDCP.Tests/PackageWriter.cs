/*
 * Builds packages whose files refer to each other by fixed ids and by hashes of the bytes actually
 * written, so the write order matters. The two track files come first, then the CPL, which embeds
 * their hashes. The packing list follows with the hashes and sizes of all three, and the asset map
 * is written last. Tests rely on the layout: the PKL, CPL and track ids are fixed, and each asset
 * entry sits on its own line.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VerifyDCPTests
{
    /// <summary>
    /// Writes a small package into a new temporary folder: an asset map, a packing list, one CPL
    /// with a reel naming two track files, and the two track files. Interop packages use the
    /// namespaces of the BranoLor schema classes, SMPTE packages the 429-7/8/9 ones.
    /// </summary>
    static class PackageWriter
    {
        /// <summary>
        /// The fixed ids let tests assert against the model. Reel and asset map ids are fresh on
        /// each call, so no test can depend on them.
        /// </summary>
        public static readonly Guid PklId = new Guid("0a1b2c3d-0000-4000-8000-000000000001");
        public static readonly Guid CplId = new Guid("0a1b2c3d-0000-4000-8000-000000000002");
        public static readonly Guid PictureId = new Guid("0a1b2c3d-0000-4000-8000-000000000003");
        public static readonly Guid SoundId = new Guid("0a1b2c3d-0000-4000-8000-000000000004");
        public const string MpaaAgency = "http://www.mpaa.org/2003-ratings";

        public static string MapName(bool smpte)
        {
            // The only file name that differs between the two kinds; every other file name is
            // shared.
            return smpte ? "ASSETMAP.xml" : "ASSETMAP";
        }

        public static string Write(bool smpte)
        {
            string am = smpte ? "http://www.smpte-ra.org/schemas/429-9/2007/AM" : "http://www.branolor.com/PROTO-ASDCP-AM-20040311#";
            string pkl = smpte ? "http://www.smpte-ra.org/schemas/429-8/2007/PKL" : "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#";
            string cpl = smpte ? "http://www.smpte-ra.org/schemas/429-7/2006/CPL" : "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#";
            // Each call writes into a new GUID-named folder under the temp path, so separate calls
            // never share files.
            string dir = Path.Combine(Path.GetTempPath(), "VerifyDCP-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);

            // Only these bytes matter, because they feed each track's hash and size.
            string picture = _File(dir, "picture.mxf", Encoding.ASCII.GetBytes("picture essence"));
            string sound = _File(dir, "sound.mxf", Encoding.ASCII.GetBytes("sound essence"));
            // Written after both tracks, because _Track hashes them. ContentVersion reuses the CPL
            // id, and the picture and sound edit rates are 24 1 and 24000 1001.
            string cplAsset = _File(dir, "cpl.xml", Encoding.UTF8.GetBytes(
                "<CompositionPlaylist xmlns=\"" + cpl + "\">\n" + _Id(CplId) + _Date() +
                "<ContentTitleText>Test Feature</ContentTitleText><ContentKind>feature</ContentKind>\n" +
                "<ContentVersion>" + _Id(CplId) + "<LabelText>v1</LabelText></ContentVersion>\n" +
                "<RatingList><Rating><Agency>" + MpaaAgency + "</Agency><Label>PG-13</Label></Rating></RatingList>\n" +
                "<ReelList><Reel>" + _Id(Guid.NewGuid()) + "<AssetList>\n" +
                "<MainPicture>" + _Id(PictureId) + _Track("24 1", picture) + "<FrameRate>24 1</FrameRate><ScreenAspectRatio>1998 1080</ScreenAspectRatio></MainPicture>\n" +
                "<MainSound>" + _Id(SoundId) + _Track("24000 1001", sound) + "</MainSound>\n" +
                "</AssetList></Reel></ReelList>\n</CompositionPlaylist>\n"));
            // Written after cpl.xml because _PklAsset hashes and measures it. pkl.xml itself is
            // never one of its own assets.
            _File(dir, "pkl.xml", Encoding.UTF8.GetBytes(
                "<PackingList xmlns=\"" + pkl + "\">\n" + _Id(PklId) + _Date() + "<Issuer>test</Issuer><Creator>test</Creator>\n<AssetList>\n" +
                _PklAsset(CplId, cplAsset, "text/xml;asdcpKind=CPL") +
                _PklAsset(PictureId, picture, "application/x-smpte-mxf;asdcpKind=Picture") +
                _PklAsset(SoundId, sound, "application/x-smpte-mxf;asdcpKind=Sound") +
                "</AssetList>\n</PackingList>\n"));
            // SMPTE maps mark the PKL entry with PackingList true, Interop ones with an empty
            // PackingList element. The other three entries carry no marker.
            _File(dir, MapName(smpte), Encoding.UTF8.GetBytes(
                "<AssetMap xmlns=\"" + am + "\">\n" + _Id(Guid.NewGuid()) + "<Creator>test</Creator><VolumeCount>1</VolumeCount>" + _Date() + "<Issuer>test</Issuer>\n<AssetList>\n" +
                _MapAsset(PklId, "pkl.xml", smpte ? "<PackingList>true</PackingList>" : "<PackingList/>") +
                _MapAsset(CplId, "cpl.xml", "") + _MapAsset(PictureId, "picture.mxf", "") + _MapAsset(SoundId, "sound.mxf", "") +
                "</AssetList>\n</AssetMap>\n"));
            // The path has no trailing separator, so callers that need a folder URI append one.
            return dir;
        }

        public static string Hash(string path)
        {
            // SHA-1 of the whole file, base64 encoded and recomputed on each call, so a file
            // changed after Write no longer matches the value stored in the XML.
            return Convert.ToBase64String(SHA1.Create().ComputeHash(File.ReadAllBytes(path)));
        }

        static string _File(string dir, string name, byte[] content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        static string _Id(Guid id)
        {
            // Writes urn:uuid: followed by the lowercase hyphenated form that Guid.ToString gives.
            return "<Id>urn:uuid:" + id + "</Id>";
        }

        static string _Date()
        {
            // Every document gets the same fixed issue date, so only ids and hashes vary between
            // calls.
            return "<IssueDate>2026-12-14T10:00:00+00:00</IssueDate>";
        }

        static string _Track(string editRate, string path)
        {
            // Intrinsic duration and duration are both 48 edit units from entry point 0, so each
            // track plays in full.
            return "<EditRate>" + editRate + "</EditRate><IntrinsicDuration>48</IntrinsicDuration><EntryPoint>0</EntryPoint><Duration>48</Duration><Hash>" + Hash(path) + "</Hash>";
        }

        static string _PklAsset(Guid id, string path, string type)
        {
            // Size is the byte length of the file already on disk, read at the moment this entry
            // is built.
            return "<Asset>" + _Id(id) + "<Hash>" + Hash(path) + "</Hash><Size>" + new FileInfo(path).Length + "</Size><Type>" + type + "</Type></Asset>\n";
        }

        static string _MapAsset(Guid id, string path, string packingList)
        {
            // One chunk per asset, with a path relative to the package folder. The packingList
            // fragment goes between the id and the chunk list.
            return "<Asset>" + _Id(id) + packingList + "<ChunkList><Chunk><Path>" + path + "</Path></Chunk></ChunkList></Asset>\n";
        }
    }
}
