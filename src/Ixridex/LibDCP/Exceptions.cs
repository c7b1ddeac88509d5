using System;
using System.Xml;

namespace Ixridex.LibDCP {
		/// <summary>The exception thrown when an Asset is not found by a dcp search functionality</summary>
    [Serializable]
    public class AssetNotFoundException : DcpException {
				/// <summary>The id of the searched asset</summary>
        public Guid Id { get; private set; }
				
				/// <summary>Constructor</summary>
				/// <param name="id">The id of the searched Asset</param>
        public AssetNotFoundException(Guid id) : base("Asset with id ='" + id.ToString() + "' not found") { Id = id; }
    }
		
		/// <summary>
		/// The exception thrown when a value could't be deserialized
		/// </summary>
    [Serializable]
    public class DeserializerException : DcpException {
				/// <summary>
				/// The type the deserialization was done to
				/// </summary>
        public Type DestType { get; private set; }
				
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="destType">The type the deserialization was done to</param>
				public DeserializerException(Type destType) : base ("Couldn't deserialize xml to type '" + destType.ToString() + "'") { DestType = destType; }

    }

		/// <summary>
		/// The exception thrown when the asset map file has an invalid structure
		/// </summary>
    [Serializable]
    public class InvalidAssetMapFileException : DcpException {
				/// <summary>
				/// The path of the invalid asset map file
				/// </summary>
        public string FilePath { get; private set; }
				
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="amFilePath">The file path of the invalid asset map file</param>
				/// <param name="reason">The reason why it is considered invalid</param>
        public InvalidAssetMapFileException (string amFilePath, string reason) : base ("Invalid or unsupported asset map file '" + amFilePath + "', " + reason) { FilePath = amFilePath; }

				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="amFilePath">The file path of the invalid asset map file</param>
				/// <param name="innerException">The exception thrown upon opening the file</param>
        public InvalidAssetMapFileException (string amFilePath, Exception innerException) : base ("Invalid or unsupported asset map file '" + amFilePath + "'", innerException) {FilePath = amFilePath;}

    }
    
		/// <summary>
		/// The exception thrown when the packing list file has an invalid structure
		/// </summary>
    [Serializable]
    public class InvalidPackingListFileException : DcpException {
				/// <summary>
				/// The file path of the invalid file
				/// </summary>
        public string FilePath { get; private set; }

				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="pklFilePath">The file path of the invalid file</param>
				/// <param name="reason">The reason why it is considered invalid</param>
        public InvalidPackingListFileException(string pklFilePath, string reason) : base("Invalid or unsupported packing list file '" + pklFilePath + "', " + reason) { FilePath = pklFilePath; }

				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="pklFilePath">The file path of the invalid file</param>
				/// <param name="innerException">The exceptoin thrown upong openening the file</param>
        public InvalidPackingListFileException(string pklFilePath, Exception innerException) : base("Invalid or unsupported packing list file '" + pklFilePath + "'", innerException) { FilePath = pklFilePath; }
    }

		/// <summary>
		/// The exception thrown when the composition playlist file has an invalid structure
		/// </summary>
    [Serializable]
    public class InvalidCompositionPlaylistFileException : DcpException {
				/// <summary>
				/// The file path of hte invalid file
				/// </summary>
        public string FilePath { get; private set; }
				
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="cplFilePath">The file path of hte invalid file</param>
				/// <param name="reason">THe reason why it is considered invalid</param>
        public InvalidCompositionPlaylistFileException(string cplFilePath, string reason) : base("Invalid or unsupported composition playlist file '" + cplFilePath + "', " + reason) { FilePath = cplFilePath; }
				
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="cplFilePath">The file path of the invalid file</param>
				/// <param name="innerException">The exception thrown upon opening the file </param>
        public InvalidCompositionPlaylistFileException(string cplFilePath, Exception innerException) : base("Invalid or unsupported composition playlist file '" + cplFilePath + "'", innerException) { FilePath = cplFilePath; }
    }

		/// <summary>
		/// Exception thrown when a finding the kind of the <see cref="Ixridex.LibDCP.CompositionPlaylist.MainPic"/> asset yields an unknown value
		/// </summary>
    [Serializable]
    public class UnknownContentKindException : DcpException {
		  /// <summary>
		  /// The raw kind string that failed to match; kept unparsed so the unrecognised value can
		  /// be reported as read.
		  /// </summary>
		  public string ContentKind { get; private set; }
      /// <summary>
      /// A null content kind does not throw here; string concatenation turns it into an empty
      /// quoted value in the message.
      /// </summary>
      public UnknownContentKindException(string contentKind) : base ("Unknown content kind '" + contentKind + "'") { ContentKind = contentKind; }
    }
    
		/// <summary>
		/// Exception thrown when looking for the asset map file in a directory that does not contain it
		/// </summary>
    [Serializable]
    public class AssetMapFileNotFoundException : DcpException {
        /// <summary>
        /// The directory that was searched, not the path of a file.
        /// </summary>
        public string Path { get; private set; }
        /// <summary>
        /// The message quotes the searched directory so the user can see where the asset map was
        /// expected.
        /// </summary>
        public AssetMapFileNotFoundException(string path) : base("Asset map file not found in '" + path + "'") { Path = path; }
    }

		/// <summary>
		/// Exception thrown when a rating label is unknown for a given rating agency
		/// </summary>
    [Serializable]
    public class UnknownRatingLabelException : DcpException {
        /// <summary>
        /// The label text as looked up, kept unchanged for reporting.
        /// </summary>
        public string Label { get; private set; }
        /// <summary>
        /// The agency the label was looked up against, as given by the caller.
        /// </summary>
        public string Agency {get; private set; }
        /// <summary>
        /// The parameter order is agency then label, the reverse of the property order above;
        /// swapping the arguments would still compile because both are strings, but the message and
        /// properties would be wrong.
        /// </summary>
        public UnknownRatingLabelException(string agency, string label) : base("Rating label '" + label + "' is unknown for given agency '" + agency + "'") { Agency = agency; Label = label; }
    }

		/// <summary>
		/// Exception thrown when a rating agency is not known to the namespace
		/// </summary>
    [Serializable]
    public class UnknownRatingAgencyException : DcpException {
        public string Agency {get; private set; }
        /// <summary>
        /// The agency is reported as a uri in the message, so callers are expected to pass the
        /// agency identifier string as it appears in the source document.
        /// </summary>
        public UnknownRatingAgencyException(string agency) : base("Unknown rating agency uri '" + agency + "'") { Agency = agency; }
    }

		/// <summary>
		/// Exception thrown when a marker label is not known to the namespace
		/// </summary>
    [Serializable]
    public class UnknownMarkerLabelException : DcpException {
        /// <summary>
        /// The unrecognised marker label, kept as read.
        /// </summary>
        public string Label { get; private set; }
        /// <summary>
        /// A null label yields an empty quoted value in the message rather than an error.
        /// </summary>
        public UnknownMarkerLabelException(string label) : base("Unknown marker label '" + label + "'") { Label = label; }
    }
    
		/// <summary>
		/// Exception thrown when the edit rate of an asset is not valid
		/// </summary>
    [Serializable]
    public class InvalidEditRateException : DcpException {
        /// <summary>
        /// Kept as the raw string rather than a parsed value, since the rate could not be
        /// interpreted; a null argument gives an empty quoted value in the message.
        /// </summary>
        public string EditRate { get; private set; }
        public InvalidEditRateException(string editRate) : base("Invalid edit rate '" + editRate + "'") { EditRate = editRate; }
    }
		/// <summary>
		/// Exception thrown when the <see cref="Ixridex.LibDCP.IDCP"/> is not recognised as a DCP
		/// </summary>
    [Serializable]
    public class UnsupportedDcpTypeException : DcpException {
        /// <summary>
        /// Carries no detail about which package was rejected, so the caller must add context if it
        /// is needed.
        /// </summary>
        public UnsupportedDcpTypeException() : base("Unsupported digital cinema package type") { }
    }

		/// <summary>
		/// Exception thrown when a reel extension has an invalid structure
		/// </summary>
    [Serializable]
    public class InvalidReelExtensionException : DcpException {
        /// <summary>
        /// CompositionPlaylist and Reel have internal setters and are not set by the constructor,
        /// so they stay null unless code in this assembly fills them in after construction;
        /// handlers must allow for a null playlist or reel.
        /// </summary>
        public CompositionPlaylist CompositionPlaylist { get; internal set; }
        public CompositionPlaylist.Reel Reel { get; internal set; }
        public XmlElement Extension { get; internal set; }
        /// <summary>
        /// Only the offending extension element is captured here; the message is fixed and does not
        /// include the element content, so callers needing detail must read the Extension property.
        /// </summary>
        public InvalidReelExtensionException(XmlElement extension) : base("Invalid reel extension") { Extension = extension; }
    }

}
