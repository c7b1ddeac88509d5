/*
 * Defines XML-serializable data classes for a playlist of assets and markers, plus typed ArrayList
 * wrappers for ratings, reels, markers and other lists. Each data class keeps its serialized state
 * in public double-underscore fields that carry the XmlSerializer attributes, while same-named
 * properties marked XmlIgnore give the programmatic view, so the serializer reads and writes only
 * the fields. Optional numeric values pair a value field with a bool "Specified" field that the
 * property setter raises. Child objects of classes from this program are created lazily by their
 * getters, so merely reading such a property makes its element appear on output.
 */
namespace BranoLor.CompositionPlaylist {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Typed wrapper over ArrayList for Rating items. The Rating overloads sit beside the inherited
    /// object overloads rather than hiding them, so a call whose argument is typed as object still
    /// reaches ArrayList and can store any value; the indexer getter then throws
    /// InvalidCastException for such an element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RatingCollection : System.Collections.ArrayList {
        
        /// <summary>
        /// Returns the argument itself instead of ArrayList's index, so a caller can add and keep
        /// configuring the same instance in one expression.
        /// </summary>
        public Rating Add(Rating obj) {
            base.Add(obj);
            return obj;
        }
        
        /// <summary>
        /// Creates a Rating with its parameterless constructor, appends it and returns it, ready
        /// for the caller to fill in.
        /// </summary>
        public Rating Add() {
            return this.Add(new Rating());
        }
        
        public void Insert(int index, Rating obj) {
            base.Insert(index, obj);
        }
        
        public void Remove(Rating obj) {
            base.Remove(obj);
        }
        
        /// <summary>
        /// Hides the object indexer with a typed one; the getter casts, so a non-Rating element at
        /// that index throws InvalidCastException, and an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from ArrayList.
        /// </summary>
        public new Rating this[int index] {
            get {
                return (Rating)base[index];
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Untyped counterpart of the other wrappers: every member is declared with new over the
    /// ArrayList member of the same signature, so behaviour matches ArrayList except that Add hands
    /// back the object instead of its index.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AnyElementCollection : System.Collections.ArrayList {
        
        /// <summary>
        /// Returns the stored object rather than the position ArrayList.Add would report.
        /// </summary>
        public new object Add(object obj) {
            base.Add(obj);
            return obj;
        }
        
        /// <summary>
        /// Appends a fresh System.Object instance, which carries no data, and returns it.
        /// </summary>
        public object Add() {
            return this.Add(new object());
        }
        
        public new void Insert(int index, object obj) {
            base.Insert(index, obj);
        }
        
        public new void Remove(object obj) {
            base.Remove(obj);
        }
        
        /// <summary>
        /// No cast is applied, so any stored value comes back as is; range errors come from
        /// ArrayList.
        /// </summary>
        public new object this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Same typed-wrapper pattern for Reel items; the indexer getter casts, so only Reel elements
    /// read back without InvalidCastException.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ReelCollection : System.Collections.ArrayList {
        
        public Reel Add(Reel obj) {
            base.Add(obj);
            return obj;
        }
        
        public Reel Add() {
            return this.Add(new Reel());
        }
        
        public void Insert(int index, Reel obj) {
            base.Insert(index, obj);
        }
        
        public void Remove(Reel obj) {
            base.Remove(obj);
        }
        
        public new Reel this[int index] {
            get {
                return (Reel)base[index];
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Same typed-wrapper pattern for ProjectorDataAssetType items; Add() needs that type to have a
    /// public parameterless constructor.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ProjectorDataAssetTypeCollection : System.Collections.ArrayList {
        
        public ProjectorDataAssetType Add(ProjectorDataAssetType obj) {
            base.Add(obj);
            return obj;
        }
        
        public ProjectorDataAssetType Add() {
            return this.Add(new ProjectorDataAssetType());
        }
        
        public void Insert(int index, ProjectorDataAssetType obj) {
            base.Insert(index, obj);
        }
        
        public void Remove(ProjectorDataAssetType obj) {
            base.Remove(obj);
        }
        
        public new ProjectorDataAssetType this[int index] {
            get {
                return (ProjectorDataAssetType)base[index];
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Typed wrapper for Marker items; MarkerList stores its markers in one of these and forwards
    /// its list operations to it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class MarkerCollection : System.Collections.ArrayList {
        
        public Marker Add(Marker obj) {
            base.Add(obj);
            return obj;
        }
        
        public Marker Add() {
            return this.Add(new Marker());
        }
        
        public void Insert(int index, Marker obj) {
            base.Insert(index, obj);
        }
        
        public void Remove(Marker obj) {
            base.Remove(obj);
        }
        
        public new Marker this[int index] {
            get {
                return (Marker)base[index];
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Abstract base for every asset class here: it holds identity, description and timing fields,
    /// and subclasses add their own elements after these in the serialized form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenericAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    public abstract class GenericAssetType {
        
        /// <summary>
        /// The value the serializer writes as the Id element; with IsNullable=false a null string
        /// causes the element to be left out instead of written as nil, which is why the
        /// constructor starts it as an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Id", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Id;
        
        /// <summary>
        /// Serialized AnnotationText child; stays null, and so absent from output, until the
        /// AnnotationText getter or setter supplies an instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AnnotationText", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Type=typeof(UserText), Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UserText __AnnotationText;
        
        [System.Xml.Serialization.XmlElementAttribute("EditRate", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __EditRate;
        
        /// <summary>
        /// Long value with a companion Specified flag; XmlSerializer treats a public bool named
        /// after a member plus "Specified" as its presence flag, writing the element only when the
        /// flag is true and setting it to true when the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IntrinsicDuration", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="long", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long __IntrinsicDuration;
        
        /// <summary>
        /// Starts true from the constructor, so IntrinsicDuration is written even when left at its
        /// default of 0; clear this field directly to omit the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IntrinsicDurationSpecified;
        
        /// <summary>
        /// Unlike IntrinsicDuration, this flag starts false, so EntryPoint is absent from output
        /// until the property setter runs or a read finds the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EntryPoint", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="long", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long __EntryPoint;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EntryPointSpecified;
        
        /// <summary>
        /// Same optional pattern as EntryPoint: omitted until assigned through the property or read
        /// from input.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Duration", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="long", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long __Duration;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DurationSpecified;
        
        /// <summary>
        /// Seeds Id and EditRate with empty strings so both elements are always written, and marks
        /// only IntrinsicDuration as present; for example a new subclass instance with nothing set
        /// serializes Id, EditRate and IntrinsicDuration=0 but no EntryPoint or Duration.
        /// </summary>
        public GenericAssetType() {
            this.__Id = string.Empty;
            this.__EditRate = string.Empty;
            this.__IntrinsicDurationSpecified = true;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Id {
            get {
                return this.__Id;
            }
            set {
                this.__Id = value;
            }
        }
        
        /// <summary>
        /// Lazy getter: reading AnnotationText on an instance that has none stores a new UserText,
        /// so after that read the element is written even if nothing is put in it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string EditRate {
            get {
                return this.__EditRate;
            }
            set {
                this.__EditRate = value;
            }
        }
        
        /// <summary>
        /// The setter also raises the Specified flag; assigning 0 still leaves the element marked
        /// present, so resetting the value never removes it from output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long IntrinsicDuration {
            get {
                return this.__IntrinsicDuration;
            }
            set {
                this.__IntrinsicDuration = value;
                this.__IntrinsicDurationSpecified = true;
            }
        }
        
        /// <summary>
        /// Writing through this property is the usual way to make EntryPoint appear; reading it
        /// while unset returns 0 without changing the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long EntryPoint {
            get {
                return this.__EntryPoint;
            }
            set {
                this.__EntryPoint = value;
                this.__EntryPointSpecified = true;
            }
        }
        
        /// <summary>
        /// Same set-and-flag behaviour as EntryPoint; the getter returns 0 when nothing has been
        /// assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long Duration {
            get {
                return this.__Duration;
            }
            set {
                this.__Duration = value;
                this.__DurationSpecified = true;
            }
        }
    }
    
    /// <summary>
    /// Abstract layer for assets stored as track files, adding an optional key identifier and a
    /// binary hash to the generic fields; it is the base of the picture, sound and subtitle asset
    /// classes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrackFileAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
    [System.Xml.Serialization.XmlRootAttribute()]
    public abstract class TrackFileAssetType : GenericAssetType {
        
        /// <summary>
        /// No Specified flag: a null KeyId omits the element, and nothing initialises it, so it is
        /// absent unless assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KeyId", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __KeyId;
        
        /// <summary>
        /// DataType base64Binary makes the serializer write these bytes as base64 text and decode
        /// that text back into a new array on read; null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Hash", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="base64Binary", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] __Hash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string KeyId {
            get {
                return this.__KeyId;
            }
            set {
                this.__KeyId = value;
            }
        }

        /// <summary>
        /// Returns and stores the array reference itself, so changes to the array after assignment
        /// show up in the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte[] Hash {
            get {
                return this.__Hash;
            }
            set {
                this.__Hash = value;
            }
        }
    }
    
    /// <summary>
    /// A single marker: a label, an optional annotation and a frame offset, with Offset marked
    /// present from construction.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarkerType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class MarkerType {
        
        /// <summary>
        /// Serialized Label child; the Label getter creates it on first read, and a created Label
        /// already has its default scope.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Label", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Type=typeof(Label), Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Label __Label;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationText", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Type=typeof(UserText), Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UserText __AnnotationText;
        
        /// <summary>
        /// Offset follows the Specified pattern, but its flag starts true, so a new marker writes
        /// Offset 0 until another value is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Offset", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="long", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long __Offset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OffsetSpecified;

        /// <summary>
        /// Marks Offset present so a marker is never written without one unless __OffsetSpecified
        /// is cleared by hand.
        /// </summary>
        public MarkerType() {
            this.__OffsetSpecified = true;
        }

        /// <summary>
        /// Lazy getter; a marker whose Label is read gets a new Label carrying the default scope
        /// and a null text value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Label Label {
            get {
                if ((this.__Label == null)) {
                    this.__Label = new Label();
                }
                return this.__Label;
            }
            set {
                this.__Label = value;
            }
        }
        
        /// <summary>
        /// Same lazy creation as the asset AnnotationText, with the same effect that a read makes
        /// the element appear on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long Offset {
            get {
                return this.__Offset;
            }
            set {
                this.__Offset = value;
                this.__OffsetSpecified = true;
            }
        }
    }
    
    /// <summary>
    /// Element whose text content is the label and whose scope attribute says which vocabulary the
    /// text belongs to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Label", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class Label {
        
        /// <summary>
        /// Serialized as an attribute of the Label element, not a child element, holding a URI
        /// string.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("scope", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __scope;
        
        /// <summary>
        /// XmlText maps this field to the element's character content, so Value is written between
        /// the Label tags and a null Value leaves the element empty.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;
        
        /// <summary>
        /// Assigns the fixed default scope through the property so every new Label carries that
        /// attribute until a caller replaces it.
        /// </summary>
        public Label() {
            this.scope = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#standard-markers";
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string scope {
            get {
                return this.__scope;
            }
            set {
                this.__scope = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    /// Track-file asset for subtitles, adding only a Language element to the inherited fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SubtitleTrackFileAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
    public class SubtitleTrackFileAssetType : TrackFileAssetType {
        
        /// <summary>
        /// DataType language types the element as an xs:language value; null omits it, and nothing
        /// sets a default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Language", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="language", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Language;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Language {
            get {
                return this.__Language;
            }
            set {
                this.__Language = value;
            }
        }
    }

    /// <summary>
    /// Track-file asset for pictures, adding a frame rate and a screen aspect ratio to the
    /// inherited fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PictureTrackFileAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.Xml.Serialization.XmlRootAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
    public class PictureTrackFileAssetType : TrackFileAssetType {
        
        /// <summary>
        /// Kept as a string, so the frame rate is written exactly as the caller supplies it, with
        /// no numeric parsing here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FrameRate", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FrameRate;
        
        [System.Xml.Serialization.XmlElementAttribute("ScreenAspectRatio", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Type=typeof(ScreenAspectRatio), Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ScreenAspectRatio __ScreenAspectRatio;
        
        /// <summary>
        /// Empty-string start keeps FrameRate always present in output, mirroring how the base
        /// class handles Id and EditRate.
        /// </summary>
        public PictureTrackFileAssetType() {
            this.FrameRate = string.Empty;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FrameRate {
            get {
                return this.__FrameRate;
            }
            set {
                this.__FrameRate = value;
            }
        }
        
        /// <summary>
        /// Lazy getter: the first read creates a ScreenAspectRatio with its default scope and no
        /// value, which then gets written as an element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ScreenAspectRatio ScreenAspectRatio {
            get {
                if ((this.__ScreenAspectRatio == null)) {
                    this.__ScreenAspectRatio = new ScreenAspectRatio();
                }
                return this.__ScreenAspectRatio;
            }
            set {
                this.__ScreenAspectRatio = value;
            }
        }
    }
    
    /// <summary>
    /// Scoped text element like Label, but its text value also carries a Specified flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ScreenAspectRatio", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class ScreenAspectRatio {
        
        [System.Xml.Serialization.XmlAttributeAttribute("scope", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __scope;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;
        
        /// <summary>
        /// Starts false and is raised only by the Value setter; a Value never assigned through the
        /// property therefore keeps this flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ValueSpecified;
        
        /// <summary>
        /// Installs the default aspect-ratio scope through the property; callers replace it when
        /// the value comes from another vocabulary.
        /// </summary>
        public ScreenAspectRatio() {
            this.scope = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#standard-aspectratio";
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string scope {
            get {
                return this.__scope;
            }
            set {
                this.__scope = value;
            }
        }
        
        /// <summary>
        /// Setting Value, even to null, marks it as specified; the getter just returns the stored
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Value {
            get {
                return this.__Value;
            }
            set {
                this.__Value = value;
                this.__ValueSpecified = true;
            }
        }
    }

    /// <summary>
    /// Generic asset whose payload is a list of markers instead of a track file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarkerAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class MarkerAssetType : GenericAssetType {
        
        [System.Xml.Serialization.XmlElementAttribute("MarkerList", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Type=typeof(MarkerList), Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarkerList __MarkerList;
        
        /// <summary>
        /// Lazy getter, so code can add markers through MarkerList.Add without creating the list
        /// first; the first read also makes the MarkerList element appear on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MarkerList MarkerList {
            get {
                if ((this.__MarkerList == null)) {
                    this.__MarkerList = new MarkerList();
                }
                return this.__MarkerList;
            }
            set {
                this.__MarkerList = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the markers of a marker asset and forwards enumeration, indexing, counting, clearing
    /// and removal to a MarkerCollection that it creates on demand.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarkerList", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class MarkerList {
        
        /// <summary>
        /// XmlElement on a collection field makes each Marker appear as a repeated Marker element
        /// directly inside MarkerList, with no extra wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Marker", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, Type=typeof(Marker), Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MarkerCollection __MarkerCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumerator dispatch id; the method also lets foreach run over a
        /// MarkerList, yielding the markers in list order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.MarkerCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Appends to the backing collection, creating it first if needed, and returns the same
        /// Marker.
        /// </summary>
        public Marker Add(Marker obj) {
            return this.MarkerCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only typed access; going through the MarkerCollection property means a fresh list
        /// reports ArgumentOutOfRangeException for any index rather than NullReferenceException.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Marker this[int index] {
            get {
                return this.MarkerCollection[index];
            }
        }
        
        /// <summary>
        /// Returns 0 for a list never touched, because the property read creates an empty
        /// collection first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.MarkerCollection.Count;
            }
        }
        
        public void Clear() {
            this.MarkerCollection.Clear();
        }
        
        /// <summary>
        /// Looks the marker up by index, then removes it by value; ArrayList.Remove drops the first
        /// element equal to it, so if the same Marker instance also sits earlier in the list, that
        /// earlier entry is the one removed, though the returned object is the same.
        /// </summary>
        public Marker Remove(int index) {
            Marker obj = this.MarkerCollection[index];
            this.MarkerCollection.Remove(obj);
            return obj;
        }
        
        /// <summary>
        /// Removing an object that is not in the list does nothing, as ArrayList.Remove ignores
        /// missing items.
        /// </summary>
        public void Remove(object obj) {
            this.MarkerCollection.Remove(obj);
        }
        
        /// <summary>
        /// The single point through which every other member of MarkerList reaches its storage,
        /// creating an empty collection when the field is null; assigning null here only defers
        /// that creation to the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MarkerCollection MarkerCollection {
            get {
                if ((this.__MarkerCollection == null)) {
                    this.__MarkerCollection = new MarkerCollection();
                }
                return this.__MarkerCollection;
            }
            set {
                this.__MarkerCollection = value;
            }
        }
    }

    /// <summary>
    /// Track-file asset for sound, adding an optional Language element as the subtitle class does.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SoundTrackFileAssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
    [System.Xml.Serialization.XmlRootAttribute()]
    public class SoundTrackFileAssetType : TrackFileAssetType {
        
        [System.Xml.Serialization.XmlElementAttribute("Language", Form=System.Xml.Schema.XmlSchemaForm.Qualified, IsNullable=false, DataType="language", Namespace="http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Language;
        
        /// <summary>
        /// Plain pass-through to the serialized field; null leaves Language out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Language {
            get {
                return this.__Language;
            }
            set {
                this.__Language = value;
            }
        }
    }
}
