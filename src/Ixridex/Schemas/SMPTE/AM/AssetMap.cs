using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Ixridex.Schemas.SMPTE.AM {
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM")]
    [XmlRootAttribute("AssetMap", Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM", IsNullable=false)]
    public partial class AssetMapType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private UserText creatorField;
        
        private string volumeCountField;
        
        private System.DateTime issueDateField;
        
        private UserText issuerField;
        
        private AssetType[] assetListField;
        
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
        public UserText Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string VolumeCount {
            get {
                return this.volumeCountField;
            }
            set {
                this.volumeCountField = value;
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
        [XmlArrayAttribute()]
        [XmlArrayItemAttribute("Asset", IsNullable=false)]
        public AssetType[] AssetList {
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
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM")]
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
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM")]
    public partial class AssetType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private bool packingListField;
        
        private bool packingListFieldSpecified;
        
        private ChunkType[] chunkListField;
        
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
        public bool PackingList {
            get {
                return this.packingListField;
            }
            set {
                this.packingListField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PackingListSpecified {
            get {
                return this.packingListFieldSpecified;
            }
            set {
                this.packingListFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute()]
        [XmlArrayItemAttribute("Chunk", IsNullable=false)]
        public ChunkType[] ChunkList {
            get {
                return this.chunkListField;
            }
            set {
                this.chunkListField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM")]
    public partial class ChunkType {
        
        private string pathField;
        
        private string volumeIndexField;
        
        private string offsetField;
        
        private string lengthField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="anyURI")]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string VolumeIndex {
            get {
                return this.volumeIndexField;
            }
            set {
                this.volumeIndexField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM")]
    [XmlRootAttribute("VolumeIndex", Namespace="http://www.smpte-ra.org/schemas/429-9/2007/AM", IsNullable=false)]
    public partial class VolumeIndexType {
        
        private string indexField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
    }
}
