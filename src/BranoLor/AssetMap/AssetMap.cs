/*
 * Classes that XmlSerializer maps to and from the asset-map XML vocabulary: an AssetMap root
 * holding annotation, creator, issuer, signer, signature, volume count and an AssetList of Asset
 * entries, plus a separate Chunk element type. Each element is carried by a public
 * double-underscore field, and the matching XmlIgnore property is the code-facing accessor, so the
 * serializer reads and writes only the fields. Most object-valued properties create an empty
 * instance on first read. Because that instance is stored in the field, reading a property alone
 * is enough to make its element appear on the next serialization.
 */
namespace BranoLor.AssetMap
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using W3C.Xml.DigitalSignatures;

    /// <summary>
    /// Subclass that only adds XmlRoot, so a Chunk can be serialized as a top-level document; its
    /// content is defined by ChunkType.
    /// </summary>
    [Serializable, XmlRoot("Chunk", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
    public class Chunk : ChunkType
    {
        public Chunk()
        {
        }
    }

    [Serializable, XmlType(TypeName="ChunkType", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#"), XmlRoot, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class ChunkType
    {
        /// <summary>
        /// Numeric chunk values are kept as strings typed through DataType, and no setter checks
        /// their range, so a value such as "0" for a positiveInteger passes through unchanged.
        /// </summary>
        [XmlElement(ElementName="Path", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Path;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="VolumeIndex", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="positiveInteger")]
        public string __VolumeIndex;
        [XmlElement(ElementName="Offset", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="nonNegativeInteger"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Offset;
        [XmlElement(ElementName="Length", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="positiveInteger"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Length;

        public ChunkType()
        {
            // Path starts as an empty string rather than null, so a new chunk always writes a Path
            // element, while VolumeIndex, Offset and Length stay null and are left out of the
            // output until they are assigned.
            this.Path = string.Empty;
        }

        [XmlIgnore]
        public string Path
        {
            get
            {
                return this.__Path;
            }
            set
            {
                this.__Path = value;
            }
        }

        [XmlIgnore]
        public string VolumeIndex
        {
            get
            {
                return this.__VolumeIndex;
            }
            set
            {
                this.__VolumeIndex = value;
            }
        }

        [XmlIgnore]
        public string Offset
        {
            get
            {
                return this.__Offset;
            }
            set
            {
                this.__Offset = value;
            }
        }

        [XmlIgnore]
        public string Length
        {
            get
            {
                return this.__Length;
            }
            set
            {
                this.__Length = value;
            }
        }
    }

    /// <summary>
    /// Adds only a root element declaration on top of AssetType, so an Asset can also be serialized
    /// on its own.
    /// </summary>
    [Serializable, XmlRoot(ElementName="Asset", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
    public class Asset : AssetType
    {
        public Asset()
        {
        }
    }

    [Serializable, XmlType(TypeName="AssetList", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#"), XmlRoot]
    public class AssetList
    {
        /// <summary>
        /// XmlElement on a collection field flattens it: each item is written as a repeated Asset
        /// element directly inside AssetList, with no extra wrapper element between them.
        /// </summary>
        [XmlElement(ElementName="Asset", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, Type=typeof(Asset)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public AssetCollection __AssetCollection;

        /// <summary>
        /// DispId -4 is the standard COM enumerator id, so COM clients can enumerate this list with
        /// for-each syntax.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.AssetCollection.GetEnumerator();
        }

        public Asset Add(Asset obj)
        {
            return this.AssetCollection.Add(obj);
        }

        [XmlIgnore]
        public Asset this[int index]
        {
            get
            {
                return this.AssetCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.AssetCollection.Count;
            }
        }

        public void Clear()
        {
            this.AssetCollection.Clear();
        }

        /// <summary>
        /// The asset is fetched by index and then removed by value, so the entry actually taken out
        /// is the first one the collection matches to it. That is the entry at index unless a
        /// matching entry comes earlier in the list.
        /// </summary>
        public Asset Remove(int index)
        {
            Asset obj = this.AssetCollection[index];
            this.AssetCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Accepts any object and passes it to the ArrayList Remove through a cast on the
        /// collection.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.AssetCollection).Remove(obj);
        }

        /// <summary>
        /// The getter never returns null: a missing collection, whether never set or absent from
        /// the XML, is replaced by a new empty one. The setter, however, accepts null.
        /// </summary>
        [XmlIgnore]
        public AssetCollection AssetCollection
        {
            get
            {
                if (this.__AssetCollection == null)
                {
                    this.__AssetCollection = new AssetCollection();
                }
                return this.__AssetCollection;
            }
            set
            {
                this.__AssetCollection = value;
            }
        }
    }

    [Serializable, XmlType(TypeName="AssetMapType", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#"), XmlRoot, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AssetMapType
    {
        [XmlElement(ElementName="AnnotationText", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, Type=typeof(BranoLor.CompositionPlaylist.UserText)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public BranoLor.CompositionPlaylist.UserText __AnnotationText;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="AssetList", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, Type=typeof(AssetList))]
        public AssetList __AssetList;
        [XmlElement(ElementName="Creator", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, Type=typeof(BranoLor.CompositionPlaylist.UserText)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public BranoLor.CompositionPlaylist.UserText __Creator;
        [XmlElement(ElementName="Id", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="anyURI"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Id;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="IssueDate", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="string")]
        public string __IssueDate;
        /// <summary>
        /// XmlSerializer follows the member-plus-Specified naming pattern here: __IssueDate is
        /// written only while this flag is true. The IssueDate setter turns the flag on, and
        /// nothing in this class turns it off.
        /// </summary>
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IssueDateSpecified;
        [XmlElement(ElementName="Issuer", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, Type=typeof(BranoLor.CompositionPlaylist.UserText)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public BranoLor.CompositionPlaylist.UserText __Issuer;
        /// <summary>
        /// Unlike every other element in this type, Signature is bound to the W3C XML digital
        /// signature namespace, while Signer uses this schema's own namespace with the KeyInfoType
        /// content.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="Signature", Form=XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false, Type=typeof(W3C.Xml.DigitalSignatures.Signature))]
        public W3C.Xml.DigitalSignatures.Signature __Signature;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="Signer", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, Type=typeof(KeyInfoType))]
        public W3C.Xml.DigitalSignatures.KeyInfoType __Signer;
        /// <summary>
        /// The volume count is stored as text with the positiveInteger schema type. The constructor
        /// gives it an empty string, so it is non-null and written even before a real count is
        /// assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="VolumeCount", Form=XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false, DataType="positiveInteger")]
        public string __VolumeCount;

        public AssetMapType()
        {
            this.Id = string.Empty;
            this.VolumeCount = string.Empty;
            // Assigning through the property, not the field, stamps the current local time and
            // also sets __IssueDateSpecified. As a result, every newly constructed map serializes
            // an IssueDate unless the field or flag is changed afterwards.
            this.IssueDate = DateTime.Now;
        }

        [XmlIgnore]
        public BranoLor.CompositionPlaylist.UserText AnnotationText
        {
            get
            {
                if (this.__AnnotationText == null)
                {
                    this.__AnnotationText = new BranoLor.CompositionPlaylist.UserText();
                }
                return this.__AnnotationText;
            }
            set
            {
                this.__AnnotationText = value;
            }
        }

        [XmlIgnore]
        public AssetList AssetList
        {
            get
            {
                if (this.__AssetList == null)
                {
                    this.__AssetList = new AssetList();
                }
                return this.__AssetList;
            }
            set
            {
                this.__AssetList = value;
            }
        }

        [XmlIgnore]
        public BranoLor.CompositionPlaylist.UserText Creator
        {
            get
            {
                if (this.__Creator == null)
                {
                    this.__Creator = new BranoLor.CompositionPlaylist.UserText();
                }
                return this.__Creator;
            }
            set
            {
                this.__Creator = value;
            }
        }

        [XmlIgnore]
        public string Id
        {
            get
            {
                return this.__Id;
            }
            set
            {
                this.__Id = value;
            }
        }

        /// <summary>
        /// The date is stored as text. Each read parses __IssueDate through the ASDCP
        /// DateTimeConvertor, and each write formats through it, so repeated reads build a new
        /// DateTime every time and nothing is cached.
        /// </summary>
        [XmlIgnore]
        public DateTime IssueDate
        {
            get
            {
                return Ixridex.ASDCP.DateTimeConvertor.ToDateTime(this.__IssueDate);
            }
            set
            {
                this.__IssueDate = Ixridex.ASDCP.DateTimeConvertor.ToXmlTime(value);
                this.__IssueDateSpecified = true;
            }
        }

        /// <summary>
        /// UTC view over the same stored value. The getter converts the local IssueDate to UTC. The
        /// setter converts its argument to local time before storing it. For example, on a machine
        /// at UTC+2, setting 10:00 UTC stores 12:00 local, and reading returns 10:00 UTC again.
        /// </summary>
        [XmlIgnore]
        public DateTime IssueDateUtc
        {
            get
            {
                return this.IssueDate.ToUniversalTime();
            }
            set
            {
                this.IssueDate = value.ToLocalTime();
            }
        }

        [XmlIgnore]
        public BranoLor.CompositionPlaylist.UserText Issuer
        {
            get
            {
                if (this.__Issuer == null)
                {
                    this.__Issuer = new BranoLor.CompositionPlaylist.UserText();
                }
                return this.__Issuer;
            }
            set
            {
                this.__Issuer = value;
            }
        }

        /// <summary>
        /// Reading this getter on a map with no signature creates an empty Signature object. That
        /// empty signature will then be serialized, so code that only checks for a signature should
        /// test __Signature for null instead.
        /// </summary>
        [XmlIgnore]
        public W3C.Xml.DigitalSignatures.Signature Signature
        {
            get
            {
                if (this.__Signature == null)
                {
                    this.__Signature = new W3C.Xml.DigitalSignatures.Signature();
                }
                return this.__Signature;
            }
            set
            {
                this.__Signature = value;
            }
        }

        [XmlIgnore]
        public W3C.Xml.DigitalSignatures.KeyInfoType Signer
        {
            get
            {
                if (this.__Signer == null)
                {
                    this.__Signer = new W3C.Xml.DigitalSignatures.KeyInfoType();
                }
                return this.__Signer;
            }
            set
            {
                this.__Signer = value;
            }
        }

        [XmlIgnore]
        public string VolumeCount
        {
            get
            {
                return this.__VolumeCount;
            }
            set
            {
                this.__VolumeCount = value;
            }
        }
    }

    /// <summary>
    /// Root element class for a complete asset-map document. Deserialize into AssetMap rather than
    /// AssetMapType to match the document's root element name.
    /// </summary>
    [Serializable, XmlRoot(ElementName="AssetMap", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
    public class AssetMap : AssetMapType
    {
        public AssetMap()
        {
        }
    }
}
