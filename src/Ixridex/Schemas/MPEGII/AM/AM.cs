namespace Ixridex.Schemas.MPEGII.AM {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#")]
    [System.Xml.Serialization.XmlRootAttribute("AssetMap", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
    public class AssetMapType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private string volumeCountField;
        
        private System.DateTime issueDateField;
        
        private UserText issuerField;
        
        private UserText creatorField;
        
        private AssetType[] assetListField;
        
        private KeyInfoType signerField;
        
        private SignatureType signatureField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public UserText AnnotationText {
            get {
                return this.annotationTextField;
            }
            set {
                this.annotationTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string VolumeCount {
            get {
                return this.volumeCountField;
            }
            set {
                this.volumeCountField = value;
            }
        }
        
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        public UserText Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        public UserText Creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Asset", IsNullable=false)]
        public AssetType[] AssetList {
            get {
                return this.assetListField;
            }
            set {
                this.assetListField = value;
            }
        }
        
        public KeyInfoType Signer {
            get {
                return this.signerField;
            }
            set {
                this.signerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#")]
    [System.Xml.Serialization.XmlRootAttribute("Asset", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
    public class AssetType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private object packingListField;
        
        private ChunkType[] chunkListField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public UserText AnnotationText {
            get {
                return this.annotationTextField;
            }
            set {
                this.annotationTextField = value;
            }
        }
        
        public object PackingList {
            get {
                return this.packingListField;
            }
            set {
                this.packingListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Chunk", IsNullable=false)]
        public ChunkType[] ChunkList {
            get {
                return this.chunkListField;
            }
            set {
                this.chunkListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#")]
    [System.Xml.Serialization.XmlRootAttribute("Chunk", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
    public class ChunkType {
        
        private string pathField;
        
        private string volumeIndexField;
        
        private string offsetField;
        
        private string lengthField;
        
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string VolumeIndex {
            get {
                return this.volumeIndexField;
            }
            set {
                this.volumeIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
}
