/*
 * Maps a composition playlist XML document onto objects for
 * System.Xml.Serialization.XmlSerializer. Each class keeps its data in public double-underscore
 * fields, which carry the XML attributes and are what the serializer reads and writes. Same-named
 * public properties are marked XmlIgnore and wrap those fields for callers, so each value is
 * written once. CompositionPlaylistType sits at the top of the tree and holds text fields, content
 * kind and version, a RatingList, a ReelList of Reel objects whose ReelTypeAssetList holds each
 * reel's assets, and signer and signature data. The small subclasses at the end add no members;
 * they only give the root element name used when a class is serialized on its own.
 */
namespace BranoLor.CompositionPlaylist {
	/// <summary>
	/// Root content type of the playlist. XmlSerializer runs the parameterless constructor before
	/// it fills any fields, so the empty Id and the current IssueDate set there remain whenever the
	/// input lacks those elements.
	/// </summary>
	[System.Xml.Serialization.XmlType("CompositionPlaylistType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlRootAttribute()]
	public class CompositionPlaylistType {
		/// <summary>
		/// Written as the Id element with the anyURI data type. The constructor sets it to an empty
		/// string, so a new playlist writes an empty Id element until a value is assigned. Setting
		/// it to null omits the element because IsNullable is false.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Id", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Id;
		
		/// <summary>
		/// Null fields are left out of the output because IsNullable is false. The AnnotationText
		/// property fills this field with an empty UserText on its first read, and from then on the
		/// element appears in the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(UserText), ElementName="AnnotationText", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public UserText __AnnotationText;
		
		/// <summary>
		/// Unlike most members here, IconId has neither lazy creation nor a constructor default, so
		/// it is written only after a value is assigned.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="IconId", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __IconId;
		
		/// <summary>
		/// Kept as a string rather than a DateTime, so it holds whatever text DateTimeConvertor
		/// produces. XmlSerializer pairs this field by name with the bool field
		/// __IssueDateSpecified and writes the element only while that flag is true.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="IssueDate", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __IssueDate;
		/// <summary>
		/// Specifies whether the IssueDate value should be used or not. </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IssueDateSpecified;
		
		/// <summary>
		/// Issuer text, with the optional lang attribute carried by UserText. It is created empty
		/// on the first read of the Issuer property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(UserText), ElementName="Issuer", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public UserText __Issuer;
		
		/// <summary>
		/// Creator follows the same lazy pattern as Issuer: reading the property is enough to make
		/// an empty Creator element appear in the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(UserText), ElementName="Creator", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public UserText __Creator;
		
		/// <summary>
		/// Title text of the content. It follows the same rule as the other UserText fields: a null
		/// value is omitted, and reading the property creates it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(UserText), ElementName="ContentTitleText", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public UserText __ContentTitleText;
		
		/// <summary>
		/// Typed as ContentKind, the root-named subclass of ContentKindType, so a lazily created
		/// instance gets the default scope URI that the ContentKindType constructor sets.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(ContentKind), ElementName="ContentKind", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ContentKind __ContentKind;
		
		/// <summary>
		/// ContentVersion element that carries its own Id and LabelText children.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(ContentVersion), ElementName="ContentVersion", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ContentVersion __ContentVersion;
		
		/// <summary>
		/// Wrapper whose Rating children are written directly inside the RatingList element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(RatingList), ElementName="RatingList", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public RatingList __RatingList;
		
		/// <summary>
		/// Wrapper for the Reel sequence. Each Reel carries its own Id, annotation and asset list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(ReelList), ElementName="ReelList", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ReelList __ReelList;
		
		/// <summary>
		/// Signer key information uses the xmldsig KeyInfoType, but it is written as a Signer
		/// element in the playlist namespace.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(W3C.Xml.DigitalSignatures.KeyInfoType), ElementName="Signer", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public W3C.Xml.DigitalSignatures.KeyInfoType __Signer;
		
		/// <summary>
		/// This is the only field in the class qualified with the W3C xmldsig namespace. It is
		/// therefore written as a Signature element of that namespace rather than of the playlist
		/// namespace.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(W3C.Xml.DigitalSignatures.Signature), ElementName="Signature", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/2000/09/xmldsig#")]
		public W3C.Xml.DigitalSignatures.Signature __Signature;
		
		/// <summary>
		/// XmlIgnore keeps this property out of the XML so that __Id is serialized only once. The
		/// property simply forwards to the field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string Id {
			get {
				return this.__Id;
			}
			set {
				this.__Id = value;
			}
		}
		
		/// <summary>
		/// Lazy getter: a null field is replaced with a new empty UserText, and that object is
		/// kept. Callers can then set AnnotationText.Value without a null check, but the element
		/// will be emitted from then on.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public UserText AnnotationText {
			get {
				if ((this.__AnnotationText == null)) {
					this.__AnnotationText = new UserText();
				}
				return this.__AnnotationText;
			}
			set {
				this.__AnnotationText = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string IconId {
			get {
				return this.__IconId;
			}
			set {
				this.__IconId = value;
			}
		}
		
		/// <summary>
		/// Converts on every access instead of caching a DateTime, so the string field stays the
		/// only stored value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.DateTime IssueDate {
			get {
				// Parses the stored text on each read. What a null or malformed string yields
				// depends on DateTimeConvertor.ToDateTime.
				return Ixridex.ASDCP.DateTimeConvertor.ToDateTime(this.__IssueDate);
			}
			set {
				this.__IssueDate = Ixridex.ASDCP.DateTimeConvertor.ToXmlTime(value);
				// Setting the flag makes XmlSerializer write the IssueDate element. The
				// constructor uses this setter, so every new instance has the flag set.
				__IssueDateSpecified = true;
			}
		}
		
		/// <summary>
		/// UTC view of IssueDate, computed from the local-time property on every access.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public System.DateTime IssueDateUtc {
			get {
				// For a Local-kind value of 14:00 on a machine at +02:00, this returns 12:00 UTC.
				return IssueDate.ToUniversalTime();
			}
			set {
				// Converts back to local time and goes through the IssueDate setter, so assigning
				// here also stores the text form and sets the specified flag. For example, 12:00
				// UTC at +02:00 is stored as 14:00 local.
				IssueDate = value.ToLocalTime();
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserText Issuer {
			get {
				if ((this.__Issuer == null)) {
					this.__Issuer = new UserText();
				}
				return this.__Issuer;
			}
			set {
				this.__Issuer = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserText Creator {
			get {
				if ((this.__Creator == null)) {
					this.__Creator = new UserText();
				}
				return this.__Creator;
			}
			set {
				this.__Creator = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserText ContentTitleText {
			get {
				if ((this.__ContentTitleText == null)) {
					this.__ContentTitleText = new UserText();
				}
				return this.__ContentTitleText;
			}
			set {
				this.__ContentTitleText = value;
			}
		}
		
		/// <summary>
		/// Same lazy creation as the other getters. A new ContentKind brings the default scope from
		/// ContentKindType.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public ContentKind ContentKind {
			get {
				if ((this.__ContentKind == null)) {
					this.__ContentKind = new ContentKind();
				}
				return this.__ContentKind;
			}
			set {
				this.__ContentKind = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ContentVersion ContentVersion {
			get {
				if ((this.__ContentVersion == null)) {
					this.__ContentVersion = new ContentVersion();
				}
				return this.__ContentVersion;
			}
			set {
				this.__ContentVersion = value;
			}
		}
		
		/// <summary>
		/// Reading RatingList creates an empty wrapper, which is then serialized as an empty
		/// RatingList element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public RatingList RatingList {
			get {
				if ((this.__RatingList == null)) {
					this.__RatingList = new RatingList();
				}
				return this.__RatingList;
			}
			set {
				this.__RatingList = value;
			}
		}
		
		/// <summary>
		/// Reading ReelList creates an empty wrapper. Callers add reels through it without checking
		/// for null first.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public ReelList ReelList {
			get {
				if ((this.__ReelList == null)) {
					this.__ReelList = new ReelList();
				}
				return this.__ReelList;
			}
			set {
				this.__ReelList = value;
			}
		}
		
		/// <summary>
		/// Creates an empty KeyInfoType on first read, which is then written as a Signer element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public W3C.Xml.DigitalSignatures.KeyInfoType Signer {
			get {
				if ((this.__Signer == null)) {
					this.__Signer = new W3C.Xml.DigitalSignatures.KeyInfoType();
				}
				return this.__Signer;
			}
			set {
				this.__Signer = value;
			}
		}

		/// <summary>
		/// Creates an empty Signature on first read, which is then written under the xmldsig
		/// namespace.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public W3C.Xml.DigitalSignatures.Signature Signature
		{
			get
			{
				if ((this.__Signature == null))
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

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. Id starts empty and IssueDate
		/// starts at the local time of construction, and both keep these values if a deserialized
		/// document lacks those elements.
		/// </summary>
		public CompositionPlaylistType() {
			this.Id = string.Empty;
			// Goes through the property setter, so __IssueDateSpecified becomes true here.
			this.IssueDate = System.DateTime.Now;
		}
	}
	
	/// <summary>
	/// List wrapper around a RatingCollection. The field uses XmlElement rather than XmlArray, so
	/// each Rating is written as a repeated Rating child with no extra container. Every member
	/// delegates through the RatingCollection property, which creates the collection on first use,
	/// so no member ever meets a null field.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RatingList", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.Xml.Serialization.XmlRootAttribute()]
	public class RatingList {
		/// <summary>
		/// Type=typeof(Rating) gives the serializer the item type and the element name for every
		/// entry.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Rating), ElementName="Rating", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public RatingCollection __RatingCollection;
		
		/// <summary>
		/// DispId -4 marks the COM enumerator member. The class does not implement IEnumerable, but
		/// this public GetEnumerator is enough for a C# foreach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.RatingCollection.GetEnumerator();
		}
		
		/// <summary>
		/// Returns whatever RatingCollection.Add returns for obj.
		/// </summary>
		public Rating Add(Rating obj) {
			return this.RatingCollection.Add(obj);
		}
		
		/// <summary>
		/// Read-only indexer with no setter, so an item is replaced by a Remove followed by an Add.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public Rating this[int index] {
			get {
				return this.RatingCollection[index];
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public int Count {
			get {
				return this.RatingCollection.Count;
			}
		}
		
		/// <summary>
		/// Empties the collection but keeps the wrapper, so the RatingList element is still
		/// written, now with no Rating children.
		/// </summary>
		public void Clear() {
			this.RatingCollection.Clear();
		}
		
		/// <summary>
		/// Removes an item a particular index from the collection
		/// </summary>
		/// <param name="index">Index of item to remove</param>
		/// <returns>Object removed</returns>
		public Rating Remove(int index) {
			// Looks up the item by position first so that it can be returned; the removal itself
			// is done by value through the collection's Remove.
			Rating tmp = this.RatingCollection[index];
			this.RatingCollection.Remove(tmp);
			return tmp;
		}
		
		/// <summary>
		/// The cast to ArrayList reaches ArrayList.Remove(object), which accepts any object and
		/// does nothing when the object is not found. The cast throws InvalidCastException at
		/// runtime if the collection is not an ArrayList.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.RatingCollection).Remove(obj);
		}
		
		/// <summary>
		/// Assigning null is allowed here; the next read creates a fresh empty collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public RatingCollection RatingCollection {
			get {
				if ((this.__RatingCollection == null)) {
					this.__RatingCollection = new RatingCollection();
				}
				return this.__RatingCollection;
			}
			set {
				this.__RatingCollection = value;
			}
		}
	}
	
	/// <summary>
	/// Same wrapper shape as RatingList, for Reel items written as repeated Reel children with no
	/// container element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReelList", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute()]
	public class ReelList {
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Reel), ElementName="Reel", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ReelCollection __ReelCollection;
		
		/// <summary>
		/// Lets foreach walk the reels in collection order without exposing the collection itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.ReelCollection.GetEnumerator();
		}
		
		/// <summary>
		/// Returns whatever ReelCollection.Add returns for obj.
		/// </summary>
		public Reel Add(Reel obj) {
			return this.ReelCollection.Add(obj);
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public Reel this[int index] {
			get {
				return this.ReelCollection[index];
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public int Count {
			get {
				return this.ReelCollection.Count;
			}
		}
		
		/// <summary>
		/// Removes every Reel but keeps the wrapper, so an empty ReelList element is still written.
		/// </summary>
		public void Clear() {
			this.ReelCollection.Clear();
		}
		
		/// <summary>
		/// Removes an item a particular index from the collection
		/// </summary>
		/// <param name="index">Index of item to remove</param>
		/// <returns>Object removed</returns>
		public Reel Remove(int index) {
			// Reads by index before removing by value, so the removed Reel can be handed back to
			// the caller.
			Reel tmp = this.ReelCollection[index];
			this.ReelCollection.Remove(tmp);
			return tmp;
		}
		
		/// <summary>
		/// Untyped removal through ArrayList.Remove(object); an object that is not in the list is
		/// ignored.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.ReelCollection).Remove(obj);
		}
		
		/// <summary>
		/// Creates the collection on first access, so the delegating members above never meet a
		/// null field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public ReelCollection ReelCollection {
			get {
				if ((this.__ReelCollection == null)) {
					this.__ReelCollection = new ReelCollection();
				}
				return this.__ReelCollection;
			}
			set {
				this.__ReelCollection = value;
			}
		}
	}
	
	/// <summary>
	/// Text element with a scope attribute. The text content comes from Value through XmlText, and
	/// the scope is written as an attribute.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ContentKindType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.Xml.Serialization.XmlRootAttribute()]
	public class ContentKindType {
		/// <summary>
		/// The Unqualified form means the attribute is written without a namespace prefix.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="scope", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __scope;
		
		/// <summary>
		/// XmlText writes this string as the element's character content rather than as a child
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Value;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string scope {
			get {
				return this.__scope;
			}
			set {
				this.__scope = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Value {
			get {
				return this.__Value;
			}
			set {
				this.__Value = value;
			}
		}
		
		/// <summary>
		/// Sets a default scope URI, so both a new kind and a parsed one whose input has no scope
		/// attribute carry it.
		/// </summary>
		public ContentKindType() {
			this.scope = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#standard-content";
		}
	}
	
	/// <summary>
	/// Pairs an Id with a LabelText to describe a content version. Only LabelText is created
	/// lazily.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ContentVersionType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class ContentVersionType {
		/// <summary>
		/// No constructor default, so a null Id omits the element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Id", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Id;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(UserText), ElementName="LabelText", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public UserText __LabelText;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Id {
			get {
				return this.__Id;
			}
			set {
				this.__Id = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserText LabelText {
			get {
				if ((this.__LabelText == null)) {
					this.__LabelText = new UserText();
				}
				return this.__LabelText;
			}
			set {
				this.__LabelText = value;
			}
		}
	}
	
	/// <summary>
	/// One reel, holding an Id, an optional annotation and an asset list. The constructor sets Id
	/// to an empty string, so an Id element is written unless Id is set to null.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReelType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlRootAttribute()]
	public class ReelType {
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Id", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Id;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(UserText), ElementName="AnnotationText", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public UserText __AnnotationText;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(ReelTypeAssetList), ElementName="AssetList", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ReelTypeAssetList __AssetList;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Id {
			get {
				return this.__Id;
			}
			set {
				this.__Id = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public UserText AnnotationText {
			get {
				if ((this.__AnnotationText == null)) {
					this.__AnnotationText = new UserText();
				}
				return this.__AnnotationText;
			}
			set {
				this.__AnnotationText = value;
			}
		}
		
		/// <summary>
		/// Reading AssetList creates an empty ReelTypeAssetList, which then appears as an empty
		/// AssetList element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public ReelTypeAssetList AssetList {
			get {
				if ((this.__AssetList == null)) {
					this.__AssetList = new ReelTypeAssetList();
				}
				return this.__AssetList;
			}
			set {
				this.__AssetList = value;
			}
		}

		/// <summary>
		/// Gives each new reel an empty Id, which a parsed Id element replaces.
		/// </summary>
		public ReelType() {
			this.Id = string.Empty;
		}
	}
	
	/// <summary>
	/// Holds the assets of one reel. Each single-asset field is omitted while null and created
	/// empty on the first property read. The two collection fields are written as repeated
	/// elements, one per item, with no wrapper element.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReelTypeAssetList", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	public class ReelTypeAssetList {
		/// <summary>
		/// Markers asset, typed MarkerAssetType and written as the MainMarkers element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(MarkerAssetType), ElementName="MainMarkers", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public MarkerAssetType __MainMarkers;
		
		/// <summary>
		/// MainPicture and MainStereoscopicPicture share PictureTrackFileAssetType, so only the
		/// element name and namespace tell them apart in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(PictureTrackFileAssetType), ElementName="MainPicture", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public PictureTrackFileAssetType __MainPicture;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(SoundTrackFileAssetType), ElementName="MainSound", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public SoundTrackFileAssetType __MainSound;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(SubtitleTrackFileAssetType), ElementName="MainSubtitle", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public SubtitleTrackFileAssetType __MainSubtitle;
		
		/// <summary>
		/// XmlElement on a collection field writes one ProjectorData element for each
		/// ProjectorDataAssetType item.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(ProjectorDataAssetType), ElementName="ProjectorData", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public ProjectorDataAssetTypeCollection __ProjectorDataCollection;
		
        /// <summary>
        /// This is the only field here in a separate namespace. An instance set here is written as
        /// MainStereoscopicPicture in that namespace, not as MainPicture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(PictureTrackFileAssetType), ElementName = "MainStereoscopicPicture", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.branolor.com/schemas/437-Y/2007/Main-Stereo-Picture-CPL")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public PictureTrackFileAssetType __MainStereoscopicPicture;
		
		/// <summary>
		/// Items are declared as object and written as AnyElement children in the playlist
		/// namespace.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(object), ElementName="AnyElement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public AnyElementCollection __AnyElementCollection;
		
		[System.Xml.Serialization.XmlIgnore()]
		public MarkerAssetType MainMarkers {
			get {
				if ((this.__MainMarkers == null)) {
					this.__MainMarkers = new MarkerAssetType();
				}
				return this.__MainMarkers;
			}
			set {
				this.__MainMarkers = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public PictureTrackFileAssetType MainPicture {
			get {
				if ((this.__MainPicture == null)) {
					this.__MainPicture = new PictureTrackFileAssetType();
				}
				return this.__MainPicture;
			}
			set {
				this.__MainPicture = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public SoundTrackFileAssetType MainSound {
			get {
				if ((this.__MainSound == null)) {
					this.__MainSound = new SoundTrackFileAssetType();
				}
				return this.__MainSound;
			}
			set {
				this.__MainSound = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public SubtitleTrackFileAssetType MainSubtitle {
			get {
				if ((this.__MainSubtitle == null)) {
					this.__MainSubtitle = new SubtitleTrackFileAssetType();
				}
				return this.__MainSubtitle;
			}
			set {
				this.__MainSubtitle = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public ProjectorDataAssetTypeCollection ProjectorDataCollection {
			get {
				if ((this.__ProjectorDataCollection == null)) {
					this.__ProjectorDataCollection = new ProjectorDataAssetTypeCollection();
				}
				return this.__ProjectorDataCollection;
			}
			set {
				this.__ProjectorDataCollection = value;
			}
		}
		
		/// <summary>
		/// Because of the lazy creation, checking presence through this property always finds an
		/// object. Only the __MainStereoscopicPicture field shows whether one was set or read from
		/// input.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
        public PictureTrackFileAssetType MainStereoscopicPicture
        {
			get {
				if ((this.__MainStereoscopicPicture == null)) {
                    this.__MainStereoscopicPicture = new PictureTrackFileAssetType();
				}
				return this.__MainStereoscopicPicture;
			}
			set {
				this.__MainStereoscopicPicture = value;
			}
		}
		
		/// <summary>
		/// Creates an empty collection on first read, so items can be added without a null check.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public AnyElementCollection AnyElementCollection {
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
	}
	/// <summary>
	/// Agency and Label pair. The constructor sets both to empty strings, so both elements are
	/// written even when they are never assigned.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RatingType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class RatingType {
		/// <summary>
		/// Agency is typed anyURI, while Label is a plain string.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Agency", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Agency;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Label", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Label;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Agency {
			get {
				return this.__Agency;
			}
			set {
				this.__Agency = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Label {
			get {
				return this.__Label;
			}
			set {
				this.__Label = value;
			}
		}

		public RatingType()
		{
			this.Agency = string.Empty;
			this.Label = string.Empty;
		}
	}
	/// <summary>
	/// Text with an optional lang attribute. A null lang leaves the attribute out, and Value
	/// becomes the element's text content.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="UserText", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute()]
	public class UserText {
		/// <summary>
		/// The DataType "language" makes the serializer treat this value as an xs:language.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lang", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="language", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __lang;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Value;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string lang {
			get {
				return this.__lang;
			}
			set {
				this.__lang = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Value {
			get {
				return this.__Value;
			}
			set {
				this.__Value = value;
			}
		}
	}
	
	/// <summary>
	/// Adds a DataInfo string element to the members inherited from GenericAssetType. Its
	/// EditorBrowsable state is Always, unlike the Advanced setting on the other types, so editors
	/// list it normally.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ProjectorDataAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
	public class ProjectorDataAssetType : GenericAssetType {
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DataInfo", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __DataInfo;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string DataInfo {
			get {
				return this.__DataInfo;
			}
			set {
				this.__DataInfo = value;
			}
		}
	}
	/// <summary>
	/// Root-named subclasses: each one only adds an XmlRoot element name, which the serializer uses
	/// when the object is the document root. Fields typed with these classes get their element
	/// names from the XmlElement attributes instead.
	/// </summary>
	[System.Xml.Serialization.XmlRoot(ElementName="ContentVersion", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#", IsNullable=false)]
	[System.SerializableAttribute()]
	public class ContentVersion : ContentVersionType {

	}
	/// <summary>
	/// Serializing a CompositionPlaylist produces a CompositionPlaylist root element in the
	/// playlist namespace. Serializing the base type directly would use its class name as the root
	/// name.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="CompositionPlaylist", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#", IsNullable=false)]
	[System.SerializableAttribute()]
	public class CompositionPlaylist : CompositionPlaylistType {

	}
	/// <summary>
	/// Gives a standalone reel the root element name Reel.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="Reel", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#", IsNullable=false)]
	[System.SerializableAttribute()]
	public class Reel : ReelType {

	}
	/// <summary>
	/// Gives a standalone kind the root element name ContentKind; it inherits the default scope.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ContentKind", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#", IsNullable=false)]
	[System.SerializableAttribute()]
	public class ContentKind : ContentKindType {

	}
	/// <summary>
	/// Gives a standalone rating the root element name Rating; it inherits the empty Agency and
	/// Label defaults.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="Rating", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#", IsNullable=false)]
	[System.SerializableAttribute()]
	public class Rating : RatingType {

	}
	/// <summary>
	/// Gives MarkerType the root element name Marker in the playlist namespace.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="Marker", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#", IsNullable=false)]
	[System.SerializableAttribute()]
	public class Marker : MarkerType {

	}

}
