using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Ixridex.Schemas.SMPTE.PKL {
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-8/2007/PKL")]
    [XmlRootAttribute("PackingList", Namespace="http://www.smpte-ra.org/schemas/429-8/2007/PKL", IsNullable=false)]
    public partial class PackingListType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private string iconIdField;
        
        private System.DateTime issueDateField;
        
        private UserText issuerField;
        
        private UserText creatorField;
        
        private string groupIdField;
        
        private AssetType[] assetListField;
        
        private KeyInfoType signerField;
        
        private SignatureType signatureField;
        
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
        [XmlElementAttribute(DataType="anyURI")]
        public string GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlArray()]
        [XmlArrayItem("Asset", IsNullable=false)]
        public AssetType[] AssetList {
            get {
                return this.assetListField;
            }
            set {
                this.assetListField = value;
            }
        }
        
        /// <remarks/>
        public KeyInfoType Signer {
            get {
                return this.signerField;
            }
            set {
                this.signerField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-8/2007/PKL")]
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
    [XmlTypeAttribute(Namespace="http://www.smpte-ra.org/schemas/429-8/2007/PKL")]
    [XmlRootAttribute("Asset", Namespace="http://www.smpte-ra.org/schemas/429-8/2007/PKL", IsNullable=false)]
    public partial class AssetType {
        
        private string idField;
        
        private UserText annotationTextField;
        
        private byte[] hashField;
        
        private string sizeField;
        
        private string typeField;
        
        private UserText originalFileNameField;
        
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
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public UserText OriginalFileName {
            get {
                return this.originalFileNameField;
            }
            set {
                this.originalFileNameField = value;
            }
        }
    }
}
