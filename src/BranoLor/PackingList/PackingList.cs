/*
 * XML serialization model of a packing list: a PackingList root holds one AssetList whose Asset
 * children each carry an id, an optional annotation, a hash, a size, a type and a file name.
 * XmlSerializer reads and writes each value through a public double-underscore field. The
 * XmlIgnore properties of the same name are the code-facing wrappers, and the wrappers for nested
 * objects create them on first read, so callers can walk PackingList.AssetList.AssetCollection
 * without null checks. Every element is qualified in the one namespace repeated on each attribute,
 * so changing it means changing every occurrence.
 */
namespace BranoLor.PackingList {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	[Serializable]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public class AssetCollection : ArrayList {
		/// <summary>
		/// Returns the same instance it stored, so a caller can add an asset and fill it in within
		/// one expression.
		/// </summary>
		public Asset Add (Asset obj) {
			base.Add (obj);
			return obj;
		}

		/// <summary>
		/// The new asset starts with empty Id, Size and Type, set by the AssetType constructor.
		/// </summary>
		public Asset Add () {
			return Add (new Asset ());
		}

		public void Insert (int index, Asset obj) {
			base.Insert (index, obj);
		}

		public void Remove (Asset obj) {
			base.Remove (obj);
		}

		public new Asset this [int index] {
			get { return (Asset)base [index]; }
			set { base [index] = value; }
		}
	}

	[Serializable]
	[XmlRoot]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[XmlType (TypeName = "AssetType", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
	public class AssetType {
		[XmlElement (ElementName = "Id", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "anyURI", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public string __Id;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[XmlElement (Type = typeof (BranoLor.CompositionPlaylist.UserText), ElementName = "AnnotationText", IsNullable = false, Form = XmlSchemaForm.Qualified, Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		public BranoLor.CompositionPlaylist.UserText __AnnotationText;

		[XmlElement (ElementName = "Hash", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "base64Binary", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public byte[] __Hash;

		[XmlElement (ElementName = "Size", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "positiveInteger", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public string __Size;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[XmlElement (ElementName = "Type", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		public string __Type;

		[XmlElement (ElementName = "OriginalFileName", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "string", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public string __OriginalFileName;

		[XmlIgnore]
		public string Id {
			get { return __Id; }
			set { __Id = value; }
		}

		[XmlIgnore]
		public BranoLor.CompositionPlaylist.UserText AnnotationText {
			// Reading this creates an empty UserText and stores it in the field, so a later
			// serialization writes an AnnotationText element even if nothing was ever set.
			get {
				if (__AnnotationText == null)
					__AnnotationText = new BranoLor.CompositionPlaylist.UserText ();
				return __AnnotationText;
			}
			set { __AnnotationText = value; }
		}

		[XmlIgnore]
		public byte[] Hash {
			get { return __Hash; }
			set { __Hash = value; }
		}

		[XmlIgnore]
		public string Size {
			get { return __Size; }
			set { __Size = value; }
		}

		[XmlIgnore]
		public string Type {
			get { return __Type; }
			set { __Type = value; }
		}

		[XmlIgnore]
		public string OriginalFileName {
			get { return __OriginalFileName; }
			set { __OriginalFileName = value; }
		}

		/// <summary>
		/// Because IsNullable is false, null fields are left out on serialization. Setting Id, Size
		/// and Type to empty strings makes those three elements appear, empty, while Hash,
		/// OriginalFileName and an unread AnnotationText stay out.
		/// </summary>
		public AssetType () {
			Id = string.Empty;
			Size = string.Empty;
			Type = string.Empty;
		}
	}

	/// <summary>
	/// The Asset elements of a packing list, written directly under AssetList.
	/// </summary>
	[Serializable]
	[XmlRoot]
	[XmlType (TypeName = "AssetList", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
	public class AssetList {
		[XmlElement (Type = typeof (Asset), ElementName = "Asset", IsNullable = false, Form = XmlSchemaForm.Qualified, Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public AssetCollection __AssetCollection;

		/// <summary>
		/// Lets foreach run over an AssetList directly; it goes through the lazy property, so a
		/// list that was never filled yields nothing rather than throwing.
		/// </summary>
		public IEnumerator GetEnumerator () {
			return AssetCollection.GetEnumerator ();
		}

		[XmlIgnore]
		public AssetCollection AssetCollection {
			get {
				if (__AssetCollection == null)
					__AssetCollection = new AssetCollection ();
				return __AssetCollection;
			}
			set { __AssetCollection = value; }
		}
	}

	[Serializable]
	[XmlRoot]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[XmlType (TypeName = "PackingListType", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
	public class PackingListType {
		[XmlElement (Type = typeof (AssetList), ElementName = "AssetList", IsNullable = false, Form = XmlSchemaForm.Qualified, Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public AssetList __AssetList;

		[XmlIgnore]
		public AssetList AssetList {
			// Created on first read and kept, so repeated reads return the same list.
			get {
				if (__AssetList == null)
					__AssetList = new AssetList ();
				return __AssetList;
			}
			set { __AssetList = value; }
		}
	}

	/// <summary>
	/// The type to hand to XmlSerializer for a whole packing list file.
	/// </summary>
	[Serializable]
	[XmlRoot (ElementName = "PackingList", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#", IsNullable = false)]
	public class PackingList : PackingListType {
	}

	/// <summary>
	/// Concrete element type stored in AssetCollection; the XmlRoot name also lets a single Asset
	/// be serialized on its own.
	/// </summary>
	[Serializable]
	[XmlRoot (ElementName = "Asset", Namespace = "http://www.branolor.com/PROTO-ASDCP-PKL-20040311#", IsNullable = false)]
	public class Asset : AssetType {
	}
}
