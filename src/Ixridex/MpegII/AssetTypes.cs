/*
 * Holds the asset type strings that are matched against packing-list Asset.Type values. Callers
 * compare with ==, so a match needs the exact text, case included. The asdcpKind parameter tells
 * apart kinds that share a media type, such as the several text/xml entries.
 */
using BranoLor.CompositionPlaylist;
using BranoLor.PackingList;

namespace Ixridex.MpegII
{
	/// <summary>
	/// Summary description for AssetType.
	/// </summary>
	public class AssetTypes
	{
        public static readonly string CompositionPlaylist = "text/xml;asdcpKind=CPL";
        public static readonly string KeyDeliveryMessage = "text/xml;asdcpKind=KDM";
        public static readonly string IxridexShowPlaylist = "text/xml;asdcpKind=SPL";
        public static readonly string IxridexShow = "text/xml;asdcpKind=QUBESHOW";
        public static readonly string IxridexPlaylist = "text/xml;asdcpKind=QUBEPLAYLIST";

        /// <summary>
        /// Picture and sound track files are MXF, while subtitle and projector data track files are
        /// XML.
        /// </summary>
        public static readonly string PictureTrackFile = "application/x-smpte-mxf;asdcpKind=Picture";
        public static readonly string SoundTrackFile = "application/x-smpte-mxf;asdcpKind=Sound";
        public static readonly string SubtitleTrackFile = "text/xml;asdcpKind=Subtitle";
        public static readonly string ProjectorDataTrackFile = "text/xml;asdcpKind=ProjectorData";
        public static readonly string SubtitleFontFile = "application/ttf";
        public static readonly string SubtitleImageFile = "application/png";
        public static readonly string ProjectorDataConfigurationFile = "application/x-pcf";
        public static readonly string IxridexMediaFile = "application/x-qubemedia";        
	}//class
}//namespace
