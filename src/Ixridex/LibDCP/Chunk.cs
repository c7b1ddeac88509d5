/*
 * Copies one asset-map chunk entry and parses its optional numeric strings. Each Has flag records
 * whether the source value was present, so a parsed 0 is told apart from an absent value, and
 * DumpInto prints N/A only for absent ones.
 */
namespace Ixridex.LibDCP {
	using System;

	using AM = Ixridex.Schemas.SMPTE.AM;

	public class Chunk {
		#region Public members

		public string Path { get; private set; }
		public bool HasVolumeIndex { get; private set; }
		public int VolumeIndex { get; private set; }
		public bool HasOffset { get; private set; }
		public int Offset { get; private set; }
		public bool HasLength { get; private set; }
		public long Length { get; private set; }

		#endregion

		public Chunk (AM::ChunkType amChunk) {
			Path = amChunk.Path;
			HasVolumeIndex = (amChunk.VolumeIndex != null);
			if (HasVolumeIndex)
				VolumeIndex = Int32.Parse (amChunk.VolumeIndex);
			HasOffset = (amChunk.Offset != null);
			if (HasOffset)
				Offset = Int32.Parse (amChunk.Offset);
			HasLength = (amChunk.Length != null);
			if (HasLength)
				Length = Int64.Parse (amChunk.Length);
		}

		public void DumpInto (System.Text.StringBuilder dump) {
			if (dump == null)
				throw new ArgumentNullException ("dump");

			dump.AppendLine ("+++ Chunk +++");
			dump.AppendFormat ("Path: {0}", Path);
			dump.AppendLine ();
			dump.AppendFormat ("Volume Index: {0}", (HasVolumeIndex ? VolumeIndex.ToString () : "N/A"));
			dump.AppendLine ();
			dump.AppendFormat ("Offset: {0}", (HasOffset ? Offset.ToString () : "N/A"));
			dump.AppendLine ();
			dump.AppendFormat ("Length: {0}", (HasLength ? Length.ToString () : "N/A"));
			dump.AppendLine ();
			dump.AppendLine ("--- Chunk ---");
		}
	}
}
