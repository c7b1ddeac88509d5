/*
 * Defines serializable classes for elements of the XML Signature schema in the xmldsig namespace,
 * so XmlSerializer can read and write signature documents as object graphs. Each class keeps its
 * XML data in public double-underscore fields that carry the serialization attributes. Matching
 * public properties are marked XmlIgnore, so each value is written only once. Several getters
 * create an empty child object or collection the first time they are read and store it in the
 * field, so just reading a property can add that element to later output. SignaturePropertiesType
 * and ManifestType also pass list operations such as Add, Count, indexing and Remove through to
 * their inner collection, so callers can use them as lists.
 */
using System;

namespace W3C.Xml.DigitalSignatures {
    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SignaturePropertiesType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignaturePropertiesType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="ID", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(SignatureProperty), ElementName="SignatureProperty", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SignaturePropertyCollection __SignaturePropertyCollection;

        /// <summary>
        /// From here on, SignaturePropertiesType's list members go through the
        /// SignaturePropertyCollection property rather than the field, so the first call creates an
        /// empty collection instead of hitting null. DispId -4 marks GetEnumerator as the COM
        /// enumeration member, and a public GetEnumerator lets a C# foreach walk the properties.
        /// </summary>
        [@System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // Hands back the collection's own enumerator, whose Current is typed object, so a
            // foreach that names SignatureProperty as its loop type casts each item.
            return this.SignaturePropertyCollection.GetEnumerator();
        }

        public SignatureProperty Add(
                    SignatureProperty obj) {
            // Returns whatever the collection's Add returns. The item then joins the list that is
            // written as repeated SignatureProperty child elements.
            return this.SignaturePropertyCollection.Add(obj);
        }

        /// <summary>
        /// Has a getter only, so an item is read here by position but replaced through the
        /// collection itself.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public SignatureProperty this[int index] {
            get {
                return this.SignaturePropertyCollection[index];
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.SignaturePropertyCollection.Count;
            }
        }

        /// <summary>
        /// Empties the existing collection in place rather than replacing it, so any caller holding
        /// the collection sees it become empty.
        /// </summary>
        public void Clear() {
            this.SignaturePropertyCollection.Clear();
        }

        public SignatureProperty Remove(int index) {
            // Takes the item at the index before removing it, so the removed item can be returned.
            // The removal itself goes by item through the collection's Remove, not by position.
            SignatureProperty tmpObj = this.SignaturePropertyCollection[index];
            this.SignaturePropertyCollection.Remove(tmpObj);
            return tmpObj;
        }

        /// <summary>
        /// Casts the collection to ArrayList and calls its Remove, which accepts any object,
        /// removes the first element whose Equals matches, and leaves the list unchanged when
        /// nothing matches.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.SignaturePropertyCollection).Remove(obj);
        }

        /// <summary>
        /// Wraps the unqualified Id attribute, typed as an XML ID. A null value leaves the
        /// attribute out of the serialized element.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            get {
                return this.__Id;
            }
            set {
                this.__Id = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public SignaturePropertyCollection SignaturePropertyCollection {
            get {
                // Creates the collection on first read and stores it, so later reads return the
                // same instance. Setting null is allowed, and the next read then replaces it with
                // a new empty collection.
                if ((this.__SignaturePropertyCollection == null)) {
                    this.__SignaturePropertyCollection = new SignaturePropertyCollection();
                }
                return this.__SignaturePropertyCollection;
            }
            set {
                this.__SignaturePropertyCollection = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SignaturePropertyType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignaturePropertyType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Target", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Target;

        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="ID", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public object __AnyElement;

        /// <remarks/>
        [@System.Xml.Serialization.XmlTextAttribute(DataType="string")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;

        /// <summary>
        /// Wraps the Target attribute, typed anyURI. The constructor below starts it as an empty
        /// string rather than null.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Target {
            get {
                return this.__Target;
            }
            set {
                this.__Target = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            get {
                return this.__Id;
            }
            set {
                this.__Id = value;
            }
        }

        /// <summary>
        /// Holds one arbitrary child, written as an AnyElement element in the xmldsig namespace.
        /// Unlike the collections, it has no lazy creation and stays null until assigned.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public object AnyElement {
            get {
                return this.__AnyElement;
            }
            set {
                this.__AnyElement = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Value {
            // Value maps through XmlText to the element's character content, which sits beside any
            // AnyElement child.
            get {
                return this.__Value;
            }
            set {
                this.__Value = value;
            }
        }

        public SignaturePropertyType() {
            // Sets Target to an empty string through the property. A new instance therefore writes
            // a Target attribute with an empty value until the caller assigns one. Because
            // XmlSerializer builds objects with this constructor, reading a document that lacks
            // Target also leaves an empty string rather than null.
            this.Target = "";
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SignatureMethodType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignatureMethodType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Algorithm", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Algorithm;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="HMACOutputLength", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __HMACOutputLength;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(object), ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AnyElementCollection __AnyElementCollection;

        /// <remarks/>
        [@System.Xml.Serialization.XmlTextAttribute(DataType="string")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;

        /// <summary>
        /// Wraps the Algorithm attribute, typed anyURI. The constructor starts it as an empty
        /// string, so the attribute is present in output even before a URI is set.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Algorithm {
            get {
                return this.__Algorithm;
            }
            set {
                this.__Algorithm = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string HMACOutputLength {
            get {
                return this.__HMACOutputLength;
            }
            set {
                this.__HMACOutputLength = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public AnyElementCollection AnyElementCollection {
            // Because the field's XmlElement names typeof(object), each item in this collection is
            // written as its own AnyElement element. The getter creates and stores an empty
            // collection on first read.
            get {
                if ((this.__AnyElementCollection == null)) {
                    this.__AnyElementCollection = new AnyElementCollection();
                }
                return this.__AnyElementCollection;
            }
            set {
                this.__AnyElementCollection = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Value {
            // Text content of the SignatureMethod element, written through XmlText next to any
            // HMACOutputLength and AnyElement children.
            get {
                return this.__Value;
            }
            set {
                this.__Value = value;
            }
        }

        public SignatureMethodType() {
            // Same pattern as the other constructors: Algorithm starts as an empty string so the
            // attribute is written, and so it reads back non-null when the input omits it.
            this.Algorithm = "";
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SignedInfoType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignedInfoType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="ID", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(CanonicalizationMethod), ElementName="CanonicalizationMethod", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CanonicalizationMethod __CanonicalizationMethod;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(SignatureMethod), ElementName="SignatureMethod", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SignatureMethod __SignatureMethod;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(Reference), ElementName="Reference", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ReferenceCollection __ReferenceCollection;

        /// <summary>
        /// Wraps the optional Id attribute of SignedInfo. Null leaves the attribute out.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            get {
                return this.__Id;
            }
            set {
                this.__Id = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public CanonicalizationMethod CanonicalizationMethod {
            get {
                // Reading this getter creates a CanonicalizationMethod and keeps it. After that,
                // serialization writes a CanonicalizationMethod element even if the caller set
                // nothing on it.
                if ((this.__CanonicalizationMethod == null)) {
                    this.__CanonicalizationMethod = new CanonicalizationMethod();
                }
                return this.__CanonicalizationMethod;
            }
            set {
                this.__CanonicalizationMethod = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public SignatureMethod SignatureMethod {
            get {
                // Lazily creates the SignatureMethod child the same way. A new SignatureMethod's
                // constructor gives it an empty Algorithm, so an untouched one is written with
                // Algorithm set to an empty string.
                if ((this.__SignatureMethod == null)) {
                    this.__SignatureMethod = new SignatureMethod();
                }
                return this.__SignatureMethod;
            }
            set {
                this.__SignatureMethod = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public ReferenceCollection ReferenceCollection {
            get {
                // Creates the reference list on first read. Its items are written in list order as
                // repeated Reference elements.
                if ((this.__ReferenceCollection == null)) {
                    this.__ReferenceCollection = new ReferenceCollection();
                }
                return this.__ReferenceCollection;
            }
            set {
                this.__ReferenceCollection = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="DigestMethodType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DigestMethodType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Algorithm", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Algorithm;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(object), ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AnyElementCollection __AnyElementCollection;

        /// <remarks/>
        [@System.Xml.Serialization.XmlTextAttribute(DataType="string")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;

        /// <summary>
        /// Algorithm attribute of the digest method. The constructor starts it as an empty string,
        /// as in SignatureMethodType.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Algorithm {
            get {
                return this.__Algorithm;
            }
            set {
                this.__Algorithm = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public AnyElementCollection AnyElementCollection {
            get {
                // Lazily creates the list of extra AnyElement children, so callers can Add without
                // checking for null.
                if ((this.__AnyElementCollection == null)) {
                    this.__AnyElementCollection = new AnyElementCollection();
                }
                return this.__AnyElementCollection;
            }
            set {
                this.__AnyElementCollection = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Value {
            get {
                // Character content of the DigestMethod element, written through XmlText.
                return this.__Value;
            }
            set {
                this.__Value = value;
            }
        }

        public DigestMethodType() {
            // Starts Algorithm as an empty string, so both a new instance and one read from input
            // without the attribute hold a non-null value.
            this.Algorithm = "";
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SignatureType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignatureType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="ID", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(SignedInfo), ElementName="SignedInfo", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SignedInfo __SignedInfo;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(SignatureValue), ElementName="SignatureValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SignatureValue __SignatureValue;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(KeyInfo), ElementName="KeyInfo", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KeyInfo __KeyInfo;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(Object), ElementName="Object", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectCollection __ObjectCollection;

        /// <summary>
        /// Wraps the Id attribute of the Signature element. It has no default and stays null until
        /// set.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            get {
                return this.__Id;
            }
            set {
                this.__Id = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public SignedInfo SignedInfo {
            get {
                // SignedInfo is created on first read, so code can fill in signature details
                // through this property without first building the child.
                if ((this.__SignedInfo == null)) {
                    this.__SignedInfo = new SignedInfo();
                }
                return this.__SignedInfo;
            }
            set {
                this.__SignedInfo = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public SignatureValue SignatureValue {
            get {
                // Creates an empty SignatureValue on first read. Its Value array stays null until
                // assigned.
                if ((this.__SignatureValue == null)) {
                    this.__SignatureValue = new SignatureValue();
                }
                return this.__SignatureValue;
            }
            set {
                this.__SignatureValue = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public KeyInfo KeyInfo {
            get {
                // Reading KeyInfo stores a new KeyInfo, which makes the element appear in output.
                // To leave it out, avoid reading it or set it to null before serializing.
                if ((this.__KeyInfo == null)) {
                    this.__KeyInfo = new KeyInfo();
                }
                return this.__KeyInfo;
            }
            set {
                this.__KeyInfo = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectCollection ObjectCollection {
            get {
                // Creates the list on first read. Its items are written as repeated Object
                // elements after KeyInfo, following the order of the fields.
                if ((this.__ObjectCollection == null)) {
                    this.__ObjectCollection = new ObjectCollection();
                }
                return this.__ObjectCollection;
            }
            set {
                this.__ObjectCollection = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="X509IssuerSerialType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class X509IssuerSerialType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="X509IssuerName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __X509IssuerName;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="X509SerialNumber", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __X509SerialNumber;

        /// <summary>
        /// Issuer name text. It has no lazy logic, and the constructor starts it as an empty
        /// string.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string X509IssuerName {
            get {
                return this.__X509IssuerName;
            }
            set {
                this.__X509IssuerName = value;
            }
        }

        /// <summary>
        /// Serial number kept as a string, since the schema integer type maps to string. This also
        /// lets values exceed any fixed-size .NET integer.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string X509SerialNumber {
            get {
                return this.__X509SerialNumber;
            }
            set {
                this.__X509SerialNumber = value;
            }
        }

        public X509IssuerSerialType() {
            // Both values start as empty strings, so a new instance writes both X509IssuerName and
            // X509SerialNumber elements with empty content until the caller fills them in.
            this.X509IssuerName = "";
            this.X509SerialNumber = "";
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="RSAKeyValueType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RSAKeyValueType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="Modulus", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="base64Binary", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] __Modulus;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="Exponent", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="base64Binary", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] __Exponent;

        /// <summary>
        /// Modulus bytes, written as base64 text. The getter returns the stored array itself, so
        /// changing its contents changes what is serialized.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] Modulus {
            get {
                return this.__Modulus;
            }
            set {
                this.__Modulus = value;
            }
        }

        /// <summary>
        /// Exponent bytes, encoded the same way as Modulus. Null leaves the Exponent element out.
        /// </summary>
        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] Exponent {
            get {
                return this.__Exponent;
            }
            set {
                this.__Exponent = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="ManifestType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ManifestType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="ID", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(Reference), ElementName="Reference", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ReferenceCollection __ReferenceCollection;

        /// <summary>
        /// ManifestType repeats the list pattern of SignaturePropertiesType over References. Every
        /// member goes through the lazily created ReferenceCollection, and DispId -4 marks the COM
        /// enumerator.
        /// </summary>
        [@System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // Returns the collection's enumerator, so iterating a manifest visits its References
            // in stored order.
            return this.ReferenceCollection.GetEnumerator();
        }

        public Reference Add(
                    Reference obj) {
            // Passes the Reference to the collection and returns the collection's result. The item
            // is later written as a Reference child of the manifest.
            return this.ReferenceCollection.Add(obj);
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public Reference this[int index] {
            get {
                // Getter-only positional access into the reference list.
                return this.ReferenceCollection[index];
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                // Reading the count creates the reference list if it is still null.
                return this.ReferenceCollection.Count;
            }
        }

        public void Clear() {
            // Clears the existing list in place instead of swapping in a new one.
            this.ReferenceCollection.Clear();
        }

        public Reference Remove(int index) {
            // Fetches the Reference at the index first so it can be returned after the collection
            // removes it by item.
            Reference tmpObj = this.ReferenceCollection[index];
            this.ReferenceCollection.Remove(tmpObj);
            return tmpObj;
        }

        /// <summary>
        /// Goes through ArrayList.Remove, which takes any object and does nothing when no element
        /// equals it.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.ReferenceCollection).Remove(obj);
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            get {
                return this.__Id;
            }
            set {
                // Stores the manifest's Id attribute. Null omits it.
                this.__Id = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public ReferenceCollection ReferenceCollection {
            get {
                // Lazy creation here means Add, Count, Clear and the indexer never see a null
                // collection, even right after construction.
                if ((this.__ReferenceCollection == null)) {
                    this.__ReferenceCollection = new ReferenceCollection();
                }
                return this.__ReferenceCollection;
            }
            set {
                this.__ReferenceCollection = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="KeyValueType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class KeyValueType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(DSAKeyValue), ElementName="DSAKeyValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DSAKeyValue __DSAKeyValue;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(RSAKeyValue), ElementName="RSAKeyValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RSAKeyValue __RSAKeyValue;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public object __AnyElement;

        /// <remarks/>
        [@System.Xml.Serialization.XmlTextAttribute(DataType="string")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public DSAKeyValue DSAKeyValue {
            get {
                // Creates a DSAKeyValue on first read. Because RSAKeyValue below works the same
                // way, reading both getters leaves both fields non-null, and both elements are
                // then written.
                if ((this.__DSAKeyValue == null)) {
                    this.__DSAKeyValue = new DSAKeyValue();
                }
                return this.__DSAKeyValue;
            }
            set {
                this.__DSAKeyValue = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public RSAKeyValue RSAKeyValue {
            get {
                // Lazily creates the RSAKeyValue child. Its Modulus and Exponent start null until
                // assigned.
                if ((this.__RSAKeyValue == null)) {
                    this.__RSAKeyValue = new RSAKeyValue();
                }
                return this.__RSAKeyValue;
            }
            set {
                this.__RSAKeyValue = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public object AnyElement {
            // Single arbitrary child element, written as AnyElement. It stays null until set, and
            // null omits it.
            get {
                return this.__AnyElement;
            }
            set {
                this.__AnyElement = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Value {
            get {
                // Character content of the KeyValue element, written through XmlText.
                return this.__Value;
            }
            set {
                this.__Value = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SPKIDataType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SPKIDataType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(byte[]), ElementName="SPKISexp", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="base64Binary", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SPKISexpCollection __SPKISexpCollection;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public object __AnyElement;

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public SPKISexpCollection SPKISexpCollection {
            get {
                // The field's XmlElement names byte[] with base64Binary, so each array in this
                // collection is written as its own base64 SPKISexp element. The collection is
                // created on first read.
                if ((this.__SPKISexpCollection == null)) {
                    this.__SPKISexpCollection = new SPKISexpCollection();
                }
                return this.__SPKISexpCollection;
            }
            set {
                this.__SPKISexpCollection = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public object AnyElement {
            // Optional single AnyElement child that is written after the SPKISexp elements. Null
            // omits it.
            get {
                return this.__AnyElement;
            }
            set {
                this.__AnyElement = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="SignatureValueType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignatureValueType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="ID", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;

        /// <remarks/>
        [@System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] __Value;

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            // Id attribute of SignatureValue. Null omits it.
            get {
                return this.__Id;
            }
            set {
                this.__Id = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] Value {
            // The raw signature bytes are written through XmlText as base64, so they form the
            // element's text rather than a child element. The array is stored and returned by
            // reference.
            get {
                return this.__Value;
            }
            set {
                this.__Value = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="PGPDataType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PGPDataType {
        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="PGPKeyID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="base64Binary", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] __PGPKeyID;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(ElementName="PGPKeyPacket", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="base64Binary", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] __PGPKeyPacket;

        /// <remarks/>
        [@System.Xml.Serialization.XmlElementAttribute(Type=typeof(object), ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
        [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AnyElementCollection __AnyElementCollection;

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] PGPKeyID {
            get {
                // Key identifier bytes, written base64 as the PGPKeyID element. Null omits it.
                return this.__PGPKeyID;
            }
            set {
                this.__PGPKeyID = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] PGPKeyPacket {
            get {
                // Key packet bytes, written base64 as PGPKeyPacket. They are independent of
                // PGPKeyID, so either, both or neither can be set.
                return this.__PGPKeyPacket;
            }
            set {
                this.__PGPKeyPacket = value;
            }
        }

        [@System.Xml.Serialization.XmlIgnoreAttribute()]
        public AnyElementCollection AnyElementCollection {
            get {
                // Creates the extra-element list on first read. Its items are written as repeated
                // AnyElement elements after the two PGP fields.
                if ((this.__AnyElementCollection == null)) {
                    this.__AnyElementCollection = new AnyElementCollection();
                }
                return this.__AnyElementCollection;
            }
            set {
                this.__AnyElementCollection = value;
            }
        }
    }
}
