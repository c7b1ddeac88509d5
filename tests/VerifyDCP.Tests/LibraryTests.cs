/*
 * Exercises the package libraries without the form. It covers reading a generated package into the
 * DigitalCinemaPackage model, the rules for asset maps, CPL values and reel extensions, the
 * indented text dump, the Interop helper classes, and small utilities for KDM lookup, XML saving
 * and error codes. Most tests build a fresh package with PackageWriter, then edit its files line
 * by line before reading again. This works because PackageWriter writes each asset entry and the
 * ContentVersion element on lines of their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Ixridex;
using Ixridex.LibDCP;
using Ixridex.LibDCP.Utils;
using Ixridex.LibDCP.Xml;
using Ixridex.MpegII;
using Xunit;
using CPL = Ixridex.Schemas.SMPTE.CPL;
using CompositionPlaylist = Ixridex.LibDCP.CompositionPlaylist;

namespace VerifyDCPTests
{
    public class LibraryTests
    {
        /// <summary>
        /// Dump text uses Environment.NewLine line ends, so the expected strings are built on this
        /// rather than on a bare newline.
        /// </summary>
        static readonly string NL = Environment.NewLine;

        static DigitalCinemaPackage _Read(string dir, List<Guid> exclusivelyCpls = null)
        {
            // The trailing slash marks the URI as a folder; without it, resolving a relative name
            // against the URI would replace the folder's last segment. exclusivelyCpls filters
            // packing lists. Left null, the package's packing list is read, while a list lacking
            // this package's CPL id leaves none.
            return new DigitalCinemaPackage(exclusivelyCpls, new Uri(dir + "/"), null, Validate.None);
        }

        [Fact]
        public void ASmptePackageIsReadIntoItsModel()
        {
            string dir = PackageWriter.Write(true);
            DigitalCinemaPackage dcp = _Read(dir);

            Ixridex.LibDCP.PackingList pkl = Assert.Single(dcp.PackingLists);
            Assert.Equal(PackageWriter.PklId, pkl.Id);
            Assert.Equal("test", pkl.Creator);
            // Asset ids come back in the packing list's document order: CPL, picture, sound.
            Assert.Equal(new[] { PackageWriter.CplId, PackageWriter.PictureId, PackageWriter.SoundId }, pkl.AssetIds);
            CompositionPlaylist cpl = Assert.Single(dcp.CompositionPlaylists);
            Assert.Equal("Test Feature", cpl.ContentTitleText);
            Assert.Equal("Test Feature", cpl.DisplayName);
            Assert.Equal(CompositionPlaylist.ContentKindType.KnownContentKind.Feature, cpl.ContentKind.GetKnownValue());
            Assert.Equal(CompositionPlaylist.Rating.KnownRating.MpaaRatingPG13, Assert.Single(cpl.Ratings).GetKnownRating());
            CompositionPlaylist.Reel reel = Assert.Single(cpl.Reels);
            // 24 1 reads as 24, while 24000 1001 reads as 23.98, the quotient 23.976… rounded to
            // two places.
            Assert.Equal(24m, reel.MainPicture.EditRate.ToDecimal());
            // Hashes are compared as base64 SHA-1 of the file bytes, the same form PackageWriter
            // writes into the CPL.
            Assert.Equal(PackageWriter.Hash(Path.Combine(dir, "picture.mxf")), reel.MainPicture.Hash);
            Assert.Equal(23.98m, reel.MainSound.EditRate.ToDecimal());
            Assert.Equal(PackageWriter.Hash(Path.Combine(dir, "sound.mxf")), reel.MainSound.Hash);
            // The CPL's asset ids cover only its reel's track files, not the CPL itself as the
            // packing list does.
            Assert.Equal(new[] { PackageWriter.PictureId, PackageWriter.SoundId }, cpl.AssetIds);
            foreach (Guid id in pkl.AssetIds)
                Assert.Equal(id, dcp.GetAsset(id).Id);
            // Chunk paths come back as full paths inside the package folder, built from the asset
            // map's relative Path.
            Assert.Equal(Path.Combine(dir, "sound.mxf"), dcp.GetAsset(PackageWriter.SoundId).ChunkList[0].Path);
            // An id that is not in the package throws instead of returning null.
            Assert.Throws<AssetNotFoundException>(() => dcp.GetAsset(Guid.NewGuid()));
        }

        [Fact]
        public void TheSmptePackageRules()
        {
            string dir = PackageWriter.Write(true);
            // A CPL filter naming no CPL of this package drops its packing list, while naming
            // CplId keeps it.
            Assert.Empty(_Read(dir, new List<Guid> { Guid.NewGuid() }).PackingLists);
            Assert.Single(_Read(dir, new List<Guid> { PackageWriter.CplId }).PackingLists);

            string cpl = Path.Combine(dir, "cpl.xml");
            // With the ContentVersion line dropped, the CPL still reads and is only flagged as
            // having no version.
            File.WriteAllLines(cpl, File.ReadAllLines(cpl).Where(line => !line.StartsWith("<ContentVersion>")));
            Assert.False(Assert.Single(_Read(dir).CompositionPlaylists).HasContentVersion);

            string map = Path.Combine(dir, "ASSETMAP.xml");
            string[] lines = File.ReadAllLines(map);
            // Removing the sound entry from the asset map removes SoundId from the packing list's
            // asset ids, even though pkl.xml still names it. CPL and picture remain in order.
            File.WriteAllLines(map, lines.Where(line => !line.Contains(PackageWriter.SoundId.ToString())));
            Assert.Equal(new[] { PackageWriter.CplId, PackageWriter.PictureId }, Assert.Single(_Read(dir).PackingLists).AssetIds);

            // Starts again from the original lines, so only this path changes. A chunk path that
            // climbs out of the folder makes the whole asset map invalid.
            File.WriteAllLines(map, lines.Select(line => line.Replace("<Path>sound.mxf", "<Path>../sound.mxf")));
            Assert.Throws<InvalidAssetMapFileException>(() => _Read(dir));

            File.Delete(map);
            // With ASSETMAP.xml gone, reading fails with its own exception type.
            Assert.Throws<AssetMapFileNotFoundException>(() => _Read(dir));
        }

        [Fact]
        public void APackageIsDescribedAsIndentedText()
        {
            DigitalCinemaPackage dcp = _Read(PackageWriter.Write(true));
            var dump = new StringBuilder();
            dcp.AssetMap.DumpInto(dump);
            dcp.PackingLists[0].DumpInto(dump);
            dcp.CompositionPlaylists[0].DumpInto(dump);
            // Each part appends raw dump text to one builder, and FormatDump then indents it. The
            // expectations show four spaces per level, blocks opened by '+++ Name +++' and closed
            // by '--- Name ---', and absent values printed as N/A.
            string text = DumpFormatter.FormatDump(dump).ToString();

            Assert.StartsWith("+++ Asset Map +++" + NL + "    Uri: file://", text);
            Assert.Contains(NL + "    Annotation Text: N/A" + NL, text);
            Assert.Contains("--- Asset Map ---" + NL + "+++ Packing List +++" + NL, text);
            Assert.Contains("    +++ Assets +++" + NL + "        ID: " + PackageWriter.CplId + NL, text);
            Assert.Contains(NL + "    Icon ID: N/A" + NL, text);
            // The nested headings follow the asset class chain, picture track file, then track
            // file, then generic asset, each one level deeper.
            Assert.Contains(NL + "            +++ Asset List +++" + NL + "                +++ Picture Track File Asset +++" + NL
                + "                    +++ Track File Asset +++" + NL + "                        +++ Generic Asset +++" + NL, text);
            Assert.Contains(NL + "                    Frame Rate: 24" + NL, text);
            // The formatted text ends with the CPL's closing marker followed by an empty line.
            Assert.EndsWith("        --- Reel ---" + NL + "    --- Reel List ---" + NL + "--- Composition Playlist ---" + NL + NL, text);
        }

        [Fact]
        public void AReelExtensionIsReadAsAGenericAsset()
        {
            string dir = PackageWriter.Write(true);
            string cplPath = Path.Combine(dir, "cpl.xml");
            string cplText = File.ReadAllText(cplPath);
            var extensionId = Guid.NewGuid();
            // Inserts an element from a foreign namespace into the reel's asset list, with an id
            // and an optional edit rate. Each call rewrites from cplText, so the file holds one
            // extension at a time.
            Action<string> writeExtension = editRate => File.WriteAllText(cplPath, cplText.Replace("</AssetList>",
                "<ext:AuxData xmlns:ext=\"http://example.com/ext\"><Id>urn:uuid:" + extensionId + "</Id>" + editRate + "<IntrinsicDuration>77</IntrinsicDuration></ext:AuxData></AssetList>"));

            writeExtension("<EditRate>24 1</EditRate>");
            CompositionPlaylist cpl = Assert.Single(_Read(dir).CompositionPlaylists);
            // An element outside the CPL namespace is kept as a reel extension instead of being
            // rejected.
            Assert.Equal(extensionId, Assert.Single(Assert.Single(cpl.Reels).Extensions).Id);
            var dump = new StringBuilder();
            cpl.DumpInto(dump);
            // Raw dump text that has not passed through FormatDump carries no indentation before
            // ID.
            Assert.Contains("+++ Generic Asset +++" + NL + "ID: " + extensionId + NL, dump.ToString());

            writeExtension("");
            // The same extension without an EditRate is rejected when the package is read.
            Assert.Throws<InvalidReelExtensionException>(() => _Read(dir));
        }

        [Fact]
        public void TheCplRules()
        {
            var kind = new CompositionPlaylist.ContentKindType(new CPL.ContentKindType { Value = "TRAILER" });
            Assert.True(kind.IsKnownValue());
            Assert.Equal(CompositionPlaylist.ContentKindType.KnownContentKind.Trailer, kind.GetKnownValue());
            // Content kinds match regardless of letter case under the default scope or with no
            // scope. A different scope is never a known kind, and an unknown value throws only
            // when GetKnownValue is called.
            Assert.True(new CompositionPlaylist.ContentKindType(new CPL.ContentKindType { scope = CompositionPlaylist.ContentKindType.DefaultScope, Value = "feature" }).IsKnownValue());
            Assert.False(new CompositionPlaylist.ContentKindType(new CPL.ContentKindType { scope = "http://example.com/kinds", Value = "feature" }).IsKnownValue());
            Assert.Throws<UnknownContentKindException>(() => new CompositionPlaylist.ContentKindType(new CPL.ContentKindType { Value = "documentary" }).GetKnownValue());

            Func<string, string, CompositionPlaylist.Rating> rating = (agency, label) => new CompositionPlaylist.Rating(new CPL.RatingType { Agency = agency, Label = label });
            // Ratings are looked up by agency first, then by label. An unknown label under a known
            // agency and an unknown agency throw different exceptions.
            Assert.Equal(CompositionPlaylist.Rating.KnownRating.RcqRating16Plus, rating("http://rcq.qc.ca/2003-ratings", "16+").GetKnownRating());
            Assert.Throws<UnknownRatingLabelException>(() => rating(PackageWriter.MpaaAgency, "X").GetKnownRating());
            Assert.Throws<UnknownRatingAgencyException>(() => rating("http://example.com/ratings", "PG").GetKnownRating());

            Func<string, CompositionPlaylist.Reel.MarkerAsset.Marker> marker = label => new CompositionPlaylist.Reel.MarkerAsset.Marker(null, new CPL.MarkerType { Label = new CPL.MarkerTypeLabel { Value = label } });
            Assert.Equal(CompositionPlaylist.Reel.MarkerAsset.Marker.KnownMarker.LFOC, marker("LFOC").GetKnownMarker());
            // Marker labels, unlike content kinds, are case-sensitive.
            Assert.Throws<UnknownMarkerLabelException>(() => marker("lfoc").GetKnownMarker());

            // Edit rates are written as 'numerator denominator' or as a single integer. 24000 1001
            // gives 23.98 and 48 gives 48, while a slash form throws at construction.
            Assert.Equal(23.98m, new CompositionPlaylist.RationalNumber("24000 1001").ToDecimal());
            Assert.Equal(48m, new CompositionPlaylist.RationalNumber("48").ToDecimal());
            Assert.Throws<InvalidEditRateException>(() => new CompositionPlaylist.RationalNumber("24/1"));
        }

        [Fact]
        public void TheInteropHelpers()
        {
            string dir = PackageWriter.Write(false);
            BranoLor.AssetMap.AssetMap am = Ixridex.MpegII.AssetMap.GetAssetMap(dir);
            // GetPklEntries returns the asset map entries marked as packing lists, with ids still
            // prefixed by urn:uuid:. Given an id list, it keeps only entries whose id is in it, so
            // PklId alone matches here.
            Assert.Equal("urn:uuid:" + PackageWriter.PklId, Assert.Single(Ixridex.MpegII.AssetMap.GetPklEntries(am)).Id);
            Assert.Single(Ixridex.MpegII.AssetMap.GetPklEntries(am, new[] { PackageWriter.PklId, PackageWriter.CplId }));

            BranoLor.PackingList.PackingList[] pkls = Ixridex.MpegII.PackingList.GetPkls(am, dir);
            BranoLor.CompositionPlaylist.CompositionPlaylist cpl = Assert.Single(Ixridex.MpegII.CompositionPlaylist.GetCpls(am, pkls, dir));
            Assert.False(Ixridex.MpegII.CompositionPlaylist.IsPartialComposition(cpl, pkls[0]));
            Assert.False(Ixridex.MpegII.PackingList.IsMediaOnlyPackage(pkls[0]));
            pkls[0].AssetList.AssetCollection.RemoveAt(2);
            // Removing index 2, the sound asset, leaves the CPL naming a file the packing list
            // lacks, so the composition is partial.
            Assert.True(Ixridex.MpegII.CompositionPlaylist.IsPartialComposition(cpl, pkls[0]));
            pkls[0].AssetList.AssetCollection.RemoveAt(0);
            // Removing index 0, the CPL, as well leaves only media in the packing list.
            Assert.True(Ixridex.MpegII.PackingList.IsMediaOnlyPackage(pkls[0]));

            var outside = new BranoLor.AssetMap.Asset();
            outside.ChunkList.Add(new BranoLor.AssetMap.Chunk { Path = "../elsewhere.mxf" });
            // A chunk path leading above the package folder throws InvalidDataException.
            Assert.Throws<InvalidDataException>(() => Ixridex.MpegII.AssetPathResolver.GetResolvedAssetPath(outside, dir));
        }

        [Fact]
        public void KdmLocatorFindsOnlySecurityMessages()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "VerifyDCP-" + Guid.NewGuid())).FullName;
            File.WriteAllText(Path.Combine(dir, "kdm.xml"), "<DCinemaSecurityMessage xmlns=\"http://www.smpte-ra.org/schemas/430-3/2006/ETM\"/>");
            File.WriteAllText(Path.Combine(dir, "other.xml"), "<AssetMap><DCinemaSecurityMessage/></AssetMap>");
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not XML at all");
            // Only kdm.xml, whose root element is DCinemaSecurityMessage, is returned. An element
            // of that name nested under another root and a file that is not XML are skipped
            // without throwing.
            Assert.Equal(new[] { Path.Combine(dir, "kdm.xml") }, new KdmLocator().Locate(dir));
        }

        [Fact]
        public void SerializerSavesUtf8WithoutByteOrderMark()
        {
            var kind = new BranoLor.CompositionPlaylist.ContentKind { Value = "Présentation" };
            XmlDocument doc = Serializer.Serialize(kind);
            string path = Path.GetTempFileName();
            Serializer.Serialize(doc, path);

            byte[] bytes = File.ReadAllBytes(path);
            // A first byte of '<' shows that no byte order mark was written.
            Assert.Equal((byte)'<', bytes[0]);
            var back = new XmlDocument();
            // The strict decoder throws on bytes that are not valid UTF-8, so a round trip of 'é'
            // proves the encoding.
            back.LoadXml(new UTF8Encoding(false, true).GetString(bytes));
            Assert.Equal(doc.DocumentElement.OuterXml, back.DocumentElement.OuterXml);
            Assert.Equal("Présentation", back.DocumentElement.InnerText);
        }

        [Fact]
        public void ErrorHelpersMapWin32CodesAndReadExceptions()
        {
            // GetHResult sets the failure bit and facility 7 over the low 16 bits: 183 is 0xB7,
            // giving 0x800700B7. Zero stays zero, and a value that is already a negative HRESULT
            // is returned unchanged.
            Assert.Equal(unchecked((int)0x800700B7), HResultFromWin32.GetHResult(183));
            Assert.Equal(0, HResultFromWin32.GetHResult(0));
            Assert.Equal(unchecked((int)0x80004005), HResultFromWin32.GetHResult(unchecked((int)0x80004005)));
            // Each Win32ErrorCode constant is an HRESULT equal to GetHResult of the Win32 code at
            // the same position.
            Assert.Equal(new[] { 183, 1710, 232, 33, 547, 50 }.Select(HResultFromWin32.GetHResult), new[] {
                Win32ErrorCode.ErrorAlreadyExists, Win32ErrorCode.ObjectNotFound, Win32ErrorCode.ErrorNoData,
                Win32ErrorCode.ErrorLockViolation, Win32ErrorCode.ErrorInvalidQuotaLower, Win32ErrorCode.ErrorNotSupported });

            var analyzer = new ExceptionAnalyzer(new System.Runtime.InteropServices.COMException("exists", Win32ErrorCode.ErrorAlreadyExists));
            // The analyzer takes the code and message directly from a COMException built with that
            // HRESULT.
            Assert.Equal(Win32ErrorCode.ErrorAlreadyExists, analyzer.ErrorCode);
            Assert.Equal("exists", analyzer.ErrorMessage);
        }
    }
}
