/*
 * Builds an in-memory record of one asset from an asset-map entry, copying its id, annotation,
 * packing-list marker and chunks. A second, optional step, LoadPklAssetInfo, adds hash, size, type
 * and file-name details taken from a packing-list entry; until it runs, those Has* flags are
 * false. DumpInto then writes every field and each chunk as indented-free text blocks into a
 * caller's StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixridex.LibDCP {
    public class Asset {
        public Guid Id { get; private set; }
        public bool HasAnnotationText { get; private set; }
        public string AnnotationText { get; private set; }
        public bool IsPackingList { get; private set; }
        /// <summary>
        /// Returns a new array on each read, so callers cannot alter the asset's internal chunk
        /// list through it.
        /// </summary>
        public Chunk[] ChunkList { get { return _chunks.ToArray(); } }
        // Package List Specific
        public bool HasPklAnnotationText { get; private set; }
        public string PklAnnotationText { get; private set; }
        public bool HasHash { get; private set; }
        public string Hash { get; private set; }
        public bool HasSize { get; private set; }
        public long Size { get; private set; }
        public bool HasType { get; private set; }
        public string Type { get; private set; }
        public bool HasOriginalFileName { get; private set; }
        public string OriginalFileName { get; private set; }

        private List<Chunk> _chunks = new List<Chunk>();

        /// <summary>
        /// The source entry's ChunkList must be non-null, because the foreach below dereferences it
        /// and a null array throws NullReferenceException.
        /// </summary>
        public Asset(Ixridex.Schemas.SMPTE.AM.AssetType amAsset) {
            Id = Utils.Convert.ToGuid(amAsset.Id);
            HasAnnotationText = amAsset.AnnotationText != null;
            if (HasAnnotationText == true)
                AnnotationText = amAsset.AnnotationText.Value;
            IsPackingList = amAsset.PackingList;
            foreach (Ixridex.Schemas.SMPTE.AM.ChunkType chunk in amAsset.ChunkList)
                _chunks.Add(new Chunk(chunk));
            // Reset PKL specific values
            ResetPklAssetInfo();
        }

        /// <summary>
        /// Only the presence flags are cleared; the values keep whatever they held, so readers must
        /// check each Has* flag before trusting its value.
        /// </summary>
        private void ResetPklAssetInfo() {
            HasPklAnnotationText = false;
            HasHash = false;
            HasSize = false;
            HasType = false;
            HasOriginalFileName = false;
        }

        /// <summary>
        /// Hash, Size and Type are always marked present; a null Hash throws ArgumentNullException
        /// from the base64 conversion, and Size text that is not a valid long throws
        /// FormatException or OverflowException, possibly after earlier fields were already
        /// updated.
        /// </summary>
        internal void LoadPklAssetInfo(Ixridex.Schemas.SMPTE.PKL.AssetType pklAsset) {
            HasPklAnnotationText = pklAsset.AnnotationText != null;
            if (HasPklAnnotationText == true)
                PklAnnotationText = pklAsset.AnnotationText.Value;
            HasHash = true;
            Hash = Convert.ToBase64String(pklAsset.Hash);
            HasSize = true;
            Size = long.Parse(pklAsset.Size);
            HasType = true;
            Type = pklAsset.Type;
            HasOriginalFileName = pklAsset.OriginalFileName != null;
            if (HasOriginalFileName == true)
                OriginalFileName = pklAsset.OriginalFileName.Value;
        }

        /// <summary>
        /// Hash, Size and Type are printed without checking their flags, so before LoadPklAssetInfo
        /// runs they show as an empty value, 0 and an empty value; the annotation and file-name
        /// lines print N/A instead when absent.
        /// </summary>
        public void DumpInto(StringBuilder dump) {
            if (dump == null)
                throw new ArgumentNullException("dump");
            dump.AppendLine("+++ Asset +++");
            dump.AppendFormat("ID: {0}", Id.ToString());
            dump.AppendLine();
            dump.AppendFormat("Annotation Text: {0}",
                HasAnnotationText == true? AnnotationText : "N/A"
            );
            dump.AppendLine();
            dump.AppendFormat("Packing List Annotation Text: {0}",
                HasPklAnnotationText == true? PklAnnotationText : "N/A"
            );
            dump.AppendLine();
            dump.AppendFormat("Packing List: {0}", IsPackingList.ToString());
            dump.AppendLine();
            dump.AppendFormat("Hash: {0}", Hash);
            dump.AppendLine();
            dump.AppendFormat("Size: {0}", Size);
            dump.AppendLine();
            dump.AppendFormat("Type: {0}", Type);
            dump.AppendLine();
            dump.AppendFormat("Original File Name: {0}",
                HasOriginalFileName == true? OriginalFileName : "N/A"
            );
            dump.AppendLine();
            dump.AppendLine("+++ Chunks +++");
            foreach (Chunk chunk in _chunks)
                chunk.DumpInto(dump);
            dump.AppendLine("--- Chunks ---");
            dump.AppendLine("--- Asset ---");
        }
    }
}
