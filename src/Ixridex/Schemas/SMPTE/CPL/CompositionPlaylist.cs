using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Ixridex.Schemas.SMPTE.CPL {
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    [XmlRootAttribute("CompositionPlaylist", Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL", IsNullable=false)]
    public partial class CompositionPlaylistType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private string iconIdField;
        
        private System.DateTime issueDateField;
        
        private UserText issuerField;
        
        private UserText creatorField;
        
        private UserText contentTitleTextField;
        
        private ContentKindType contentKindField;
        
        private ContentVersionType contentVersionField;
        
        private RatingType[] ratingListField;
        
        private ReelType[] reelListField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public UserText AnnotationText {
            get {
                return this.annotationTextField;
            }
            set {
                this.annotationTextField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string IconId {
            get {
                return this.iconIdField;
            }
            set {
                this.iconIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        public UserText Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        /// <remarks/>
        public UserText Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        /// <remarks/>
        public UserText ContentTitleText {
            get {
                return this.contentTitleTextField;
            }
            set {
                this.contentTitleTextField = value;
            }
        }
        
        /// <remarks/>
        public ContentKindType ContentKind {
            get {
                return this.contentKindField;
            }
            set {
                this.contentKindField = value;
            }
        }
        
        /// <remarks/>
        public ContentVersionType ContentVersion {
            get {
                return this.contentVersionField;
            }
            set {
                this.contentVersionField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Rating", IsNullable=false)]
        public RatingType[] RatingList {
            get {
                return this.ratingListField;
            }
            set {
                this.ratingListField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Reel", IsNullable=false)]
        public ReelType[] ReelList {
            get {
                return this.reelListField;
            }
            set {
                this.reelListField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class UserText {
        
        private string languageField;
        
        private string valueField;
        
        public UserText() {
            this.languageField = "en";
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="language")]
        [DefaultValueAttribute("en")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class ContentKindType {
        
        private string scopeField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="anyURI")]
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class ContentVersionType {
        
        private string idField;
        
        private UserText labelTextField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public UserText LabelText {
            get {
                return this.labelTextField;
            }
            set {
                this.labelTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class RatingType {
        
        private string agencyField;
        
        private string labelField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string Agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
            }
        }
        
        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class ReelType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private ReelTypeAssetList assetListField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public UserText AnnotationText {
            get {
                return this.annotationTextField;
            }
            set {
                this.annotationTextField = value;
            }
        }
        
        /// <remarks/>
        public ReelTypeAssetList AssetList {
            get {
                return this.assetListField;
            }
            set {
                this.assetListField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class ReelTypeAssetList {
        
        private MarkerAssetType mainMarkersField;
        
        private PictureTrackFileAssetType mainPictureField;
        
        private SoundTrackFileAssetType mainSoundField;
        
        private SubtitleTrackFileAssetType mainSubtitleField;
        
        private PictureTrackFileAssetType mainStereoscopicPictureField;
        
        private CaptionTrackFileAssetType mainCaptionField;
        
        private CaptionTrackFileAssetType[] closedCaptionField;
        
        private SubtitleTrackFileAssetType[] closedSubtitleField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public MarkerAssetType MainMarkers {
            get {
                return this.mainMarkersField;
            }
            set {
                this.mainMarkersField = value;
            }
        }
        
        /// <remarks/>
        public PictureTrackFileAssetType MainPicture {
            get {
                return this.mainPictureField;
            }
            set {
                this.mainPictureField = value;
            }
        }
        
        /// <remarks/>
        public SoundTrackFileAssetType MainSound {
            get {
                return this.mainSoundField;
            }
            set {
                this.mainSoundField = value;
            }
        }
        
        /// <remarks/>
        public SubtitleTrackFileAssetType MainSubtitle {
            get {
                return this.mainSubtitleField;
            }
            set {
                this.mainSubtitleField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Namespace="http://www.smpte-ra.org/schemas/429-10/2008/Main-Stereo-Picture-CPL")]
        public PictureTrackFileAssetType MainStereoscopicPicture {
            get {
                return this.mainStereoscopicPictureField;
            }
            set {
                this.mainStereoscopicPictureField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Namespace="http://www.smpte-ra.org/schemas/429-12/2008/TT")]
        public CaptionTrackFileAssetType MainCaption {
            get {
                return this.mainCaptionField;
            }
            set {
                this.mainCaptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ClosedCaption", Namespace="http://www.smpte-ra.org/schemas/429-12/2008/TT")]
        public CaptionTrackFileAssetType[] ClosedCaption {
            get {
                return this.closedCaptionField;
            }
            set {
                this.closedCaptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ClosedSubtitle", Namespace="http://www.smpte-ra.org/schemas/429-12/2008/TT")]
        public SubtitleTrackFileAssetType[] ClosedSubtitle {
            get {
                return this.closedSubtitleField;
            }
            set {
                this.closedSubtitleField = value;
            }
        }
        
        /// <remarks/>
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class GenericAssetType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private string editRateField;
        
        private long intrinsicDurationField;
        
        private long entryPointField;
        
        private long durationField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public UserText AnnotationText {
            get {
                return this.annotationTextField;
            }
            set {
                this.annotationTextField = value;
            }
        }
        
        /// <remarks/>
        public string EditRate {
            get {
                return this.editRateField;
            }
            set {
                this.editRateField = value;
            }
        }
        
        /// <remarks/>
        public long IntrinsicDuration {
            get {
                return this.intrinsicDurationField;
            }
            set {
                this.intrinsicDurationField = value;
            }
        }
        
        /// <remarks/>
        public long EntryPoint {
            get {
                return this.entryPointField;
            }
            set {
                this.entryPointField = value;
            }
        }
        
        /// <remarks/>
        public long Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class TrackFileAssetType : GenericAssetType {
        
        private string keyIdField;
        
        private byte[] hashField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string KeyId {
            get {
                return this.keyIdField;
            }
            set {
                this.keyIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class PictureTrackFileAssetType : TrackFileAssetType {
        
        private string frameRateField;
        
        private string screenAspectRatioField;
        
        /// <remarks/>
        public string FrameRate {
            get {
                return this.frameRateField;
            }
            set {
                this.frameRateField = value;
            }
        }
        
        /// <remarks/>
        public string ScreenAspectRatio {
            get {
                return this.screenAspectRatioField;
            }
            set {
                this.screenAspectRatioField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class SoundTrackFileAssetType : TrackFileAssetType {
        
        private string languageField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="language")]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class SubtitleTrackFileAssetType : TrackFileAssetType {
        
        private string languageField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="language")]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class CaptionTrackFileAssetType : TrackFileAssetType {
        
        private string languageField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="language")]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class MarkerAssetType : GenericAssetType {
        
        private MarkerType[] markerListField;
        
        /// <remarks/>
        [XmlArrayItemAttribute("Marker", IsNullable=false)]
        public MarkerType[] MarkerList {
            get {
                return this.markerListField;
            }
            set {
                this.markerListField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class MarkerType {
        
        private MarkerTypeLabel labelField;
        
        private UserText annotationTextField;
        
        private long offsetField;
        
        /// <remarks/>
        public MarkerTypeLabel Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        public UserText AnnotationText {
            get {
                return this.annotationTextField;
            }
            set {
                this.annotationTextField = value;
            }
        }
        
        /// <remarks/>
        public long Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-7/2006/CPL")]
    public partial class MarkerTypeLabel {
        
        private string scopeField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="anyURI")]
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
