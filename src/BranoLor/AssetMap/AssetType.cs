using System;
using System.Collections;

namespace BranoLor
{
	namespace AssetMap
	{
		#region AssetCollection

		/// <summary>A collection of Asset elements.</summary>
		[Serializable(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public class AssetCollection : ArrayList
		{
			/// <param name="obj">Asset to add.</param>
			/// <summary>Adds the Asset to the end of the AssetCollection.</summary>
			public Asset Add( Asset obj )
			{
				// ArrayList's own Add(object) stays reachable, so a non-Asset can still be stored;
				// only this overload checks the type at compile time.
				base.Add (obj);
				// Returns the same instance, so Add() can hand back a new Asset for the caller to
				// fill.
				return obj;
			}

			/// <summary>Adds the Asset to the end of the AssetCollection.</summary>
			public Asset Add( )
			{
				return Add (new Asset());
			}

			/// <param name="index">Index in the AssetCollection.</param>
			/// <param name="obj">Asset to insert.</param>
			/// <summary>Inserts an element into the AssetCollection at the specified index.</summary>
			public void Insert (int index, Asset obj)
			{
				// index may range from 0 to Count; ArrayList throws ArgumentOutOfRangeException
				// otherwise.
				base.Insert (index,obj);
			}

			/// <param name="obj">Asset to remove.</param>
			/// <summary>Removes a member from the AssetCollection.</summary>
			public void Remove (Asset obj)
			{
				// Removes the first element equal to obj; does nothing if none is.
				base.Remove (obj);
			}

			/// <param name="index">Index in the AssetCollection.</param>
			/// <summary>Gets or sets the Asset at the specified index.</summary>
			/// <value>Accesses the Asset in the AssetCollection specified by index.</value>
			public new Asset this[int index]
			{
				get
				{
					// The cast throws InvalidCastException for an element stored through
					// ArrayList's untyped members; a null element is returned as null.
					return (Asset)base[index];	
				}

				set
				{
					base[index] = value;
				}
			}
		}

		#endregion

		#region ChunkCollection

		/// <summary>A collection of Chunk elements.</summary>
		[Serializable(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public class ChunkCollection : ArrayList
		{
			/// <param name="obj">Chunk to add.</param>
			/// <summary>Adds the Chunk to the end of the ChunkCollection.</summary>
			public Chunk Add( Chunk obj )
			{
				// Same contract as AssetCollection: the typed overloads add no checks beyond the
				// compile-time type.
				base.Add (obj);
				return obj;
			}

			/// <summary>Adds the Chunk to the end of the ChunkCollection.</summary>
			public Chunk Add( )
			{
				return Add (new Chunk());
			}

			/// <param name="index">Index in the ChunkCollection.</param>
			/// <param name="obj">Chunk to insert.</param>
			/// <summary>Inserts an element into the ChunkCollection at the specified index.</summary>
			public void Insert (int index, Chunk obj)
			{
				base.Insert (index,obj);
			}

			/// <param name="obj">Chunk to remove.</param>
			/// <summary>Removes a member from the ChunkCollection.</summary>
			public void Remove (Chunk obj)
			{
				base.Remove (obj);
			}

			/// <param name="index">Index in the ChunkCollection.</param>
			/// <summary>Gets or sets the Chunk at the specified index.</summary>
			/// <value>Accesses the Chunk in the ChunkCollection specified by index.</value>
			public new Chunk this[int index]
			{
				get
				{
					// Throws InvalidCastException for a non-Chunk element.
					return (Chunk)base[index];	
				}

				set
				{
					base[index] = value;
				}
			}
		}

		#endregion

		#region AssetType

		/// <summary>Asset type. An element of AssetMap file.</summary>
		[System.Xml.Serialization.XmlRootAttribute()] 
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="AssetType", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#")]
		[Serializable , System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public class AssetType 
		{
			#region Fields

			/// <summary>Element identifier.</summary>
			[System.Xml.Serialization.XmlElement(ElementName="Id", Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
			public String __Id;

			/// <summary>Annotation text for the element.</summary>
			[System.Xml.Serialization.XmlElement(ElementName="AnnotationText", Type=typeof(BranoLor.CompositionPlaylist.UserText), Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
			public CompositionPlaylist.UserText __AnnotationText;

			/// <summary>Specification of the essence.</summary>
			[System.Xml.Serialization.XmlElement(ElementName="PackingList", Type=typeof(PackingList), Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
			public PackingList __PackingList;

			/// <summary>List of locations of the asset.</summary>
			[System.Xml.Serialization.XmlElement(ElementName="ChunkList", Type=typeof(ChunkList), Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
			public ChunkList __ChunkList;

			#endregion

			#region Properties

			/// <summary>Gets or sets the element identifier.</summary>
			/// <value>Element identifier in URI format.</value>
			[System.Xml.Serialization.XmlIgnore]
			public String Id
			{
				// The properties are XmlIgnore; XmlSerializer reads and writes the public __
				// fields, whose ElementName fixes the XML names.
				get
				{
					return __Id;
				}

				set
				{
					__Id = value;
				}
			}

			/// <summary>Gets or sets the annotation text.</summary>
			/// <value>Annotation text for the element.</value>
			[System.Xml.Serialization.XmlIgnore]
			public CompositionPlaylist.UserText AnnotationText
			{
				get
				{
					// Reading the property stores a new empty UserText, so a later serialization
					// writes an AnnotationText element even if none was set.
					if(__AnnotationText == null)
					{
						__AnnotationText = new CompositionPlaylist.UserText();
					}

					return __AnnotationText;
				}

				set
				{
					__AnnotationText = value;
				}
			}

			/// <summary>Gets or sets the specification of the essence of the asset.</summary>
			/// <value>Packing list containing specifications.</value>
			[System.Xml.Serialization.XmlIgnore]
			public PackingList PackingList
			{
				get
				{
					// Likewise, merely reading PackingList makes the asset serialize with an empty
					// PackingList element.
					if(__PackingList == null)
					{
						__PackingList = new PackingList();
					}

					return __PackingList;
				}

				set
				{
					__PackingList = value;
				}
			}

			/// <summary>Gets or sets the list of alternative locations where the asset may be placed.</summary>
			/// <value>Chunk list containing alternative locations, one list must be provided.</value>
			[System.Xml.Serialization.XmlIgnore]
			public ChunkList ChunkList
			{
				get
				{
					// Never returns null; a missing ChunkList reads as an empty one.
					if(__ChunkList == null)
					{
						__ChunkList = new ChunkList();
					}

					return __ChunkList;
				}

				set
				{
					__ChunkList = value;
				}
			}

			#endregion

			#region Constructors

			/// <summary>Constructs a AssetType.</summary>
			public AssetType()
			{
				// Id starts as String.Empty, not null, so a new AssetType serializes with an Id
				// element present.
				Id = String.Empty;
			}
			#endregion
		}

		#endregion

		#region PackingList

		/// <summary>Packing list element type.</summary>
		[System.Xml.Serialization.XmlRootAttribute()] 
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="PackingList", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#")]
		[Serializable]
		public class PackingList 
		{
			#region Constructors

			/// <summary>Constructs a PackingList.</summary>
			public PackingList()
			{
			}

			#endregion
		}
		
		#endregion

		#region ChunkList

		/// <summary>Chunk list element type.</summary>
		[System.Xml.Serialization.XmlRootAttribute()] 
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ChunkList", Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#")]
		[Serializable]
		public class ChunkList
		{
			#region Fields

			/// <summary>List of alternative locations where the asset may be placed.</summary>
			[System.Xml.Serialization.XmlElement(ElementName="Chunk", Type=typeof(Chunk), Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.branolor.com/PROTO-ASDCP-AM-20040311#", IsNullable=false)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
			public ChunkCollection __ChunkCollection;

			#endregion

			#region Methods

			/// <summary>Returns a System.Collections.IEnumerator object to be used to iterate through the System.Collections.IEnumerable object.</summary>
			/// <returns>A System.Collections.IEnumerator object to iterate through this collection.</returns>
			[System.Runtime.InteropServices.DispIdAttribute(-4)]
			public System.Collections.IEnumerator GetEnumerator ()
			{
				// A public GetEnumerator lets foreach run over ChunkList without IEnumerable;
				// DispId -4 marks it as the COM enumerator.
				return ChunkCollection.GetEnumerator();
			}

			/// <summary>Adds a chunk to the list.</summary>
			/// <param name="obj">Chunk element to add.</param>
			public Chunk Add(Chunk obj)
			{
				return ChunkCollection.Add(obj);
			}

			/// <summary>Gets the chunk element at the specified index in the list.</summary>
			/// <param name="index">Zero-based index of the search for the element to get.</param>
			/// <returns>Returns the element at the specified index.</returns>
			[System.Xml.Serialization.XmlIgnore]
			public Chunk this[int index] 
			{
				// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
				get {return ChunkCollection[index];}
			}

			/// <summary>Gets the number of chunks in the list.</summary>
			/// <returns>Number of chunks in the list.</returns>
			[System.Xml.Serialization.XmlIgnore]
			public int Count
			{
				// Zero for a new list; reading it creates the empty collection.
				get {return ChunkCollection.Count;}
			}

			/// <summary>Clears the list.</summary>
			public void Clear()
			{
				ChunkCollection.Clear();
			}

			/// <summary>Removes an element from the List at the specified index and returns it</summary>
			/// <param name="index">Index from which to remove the object.</param>
			public Chunk Remove(int index)
			{
				Chunk obj = ChunkCollection[index];
				ChunkCollection.Remove(obj);
				return obj;
			}

			/// <summary>Removes the first occurrence of a specific object from the List.</summary>
			/// <param name="obj">The object to remove from the List.</param>
			public void Remove(object obj)
			{
				// Does nothing when obj is not in the list.
				ChunkCollection.Remove(obj);
			}

			#endregion

			#region Properties

			/// <summary>Chunk collection for the ChunkList.</summary>
			[System.Xml.Serialization.XmlIgnore]
			public ChunkCollection ChunkCollection
			{
				get
				{
					// Created on first use, so every member above works on a list read without
					// Chunk elements.
					if(__ChunkCollection == null)
					{
						__ChunkCollection = new ChunkCollection();
					}

					return __ChunkCollection;
				}

				set
				{
					__ChunkCollection = value;
				}
			}

			#endregion
		}

		#endregion
	}
}
