/*
 * Maps XML Signature element names in the xmldsig namespace onto serializable classes, so
 * XmlSerializer can read or write each element as its own root. Most classes add nothing beyond
 * the root attribute and their base type. The collection classes are ArrayLists: two wrap Add,
 * Remove and the indexer with typed signatures, and the rest take any object. The typed members
 * only narrow parameter types. The untyped ArrayList members stay reachable, so a list can still
 * end up holding objects of other types.
 */
namespace W3C.Xml.DigitalSignatures {
    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="Signature", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class Signature : SignatureType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="SignedInfo", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignedInfo : SignedInfoType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="SignatureValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignatureValue : SignatureValueType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="SignatureMethod", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignatureMethod : SignatureMethodType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="SignatureProperty", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class SignatureProperty : SignaturePropertyType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="RSAKeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class RSAKeyValue : RSAKeyValueType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="KeyInfo", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class KeyInfo : KeyInfoType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", TypeName="KeyInfoType")]
    [@System.Xml.Serialization.XmlRootAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class KeyInfoType {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="Reference", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class Reference {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="CanonicalizationMethod", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class CanonicalizationMethod {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.Xml.Serialization.XmlRootAttribute(ElementName="DSAKeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class DSAKeyValue {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SignaturePropertyCollection : System.Collections.ArrayList {
        /// <summary>
        /// Returns the object it stored, so a caller can build and add in one expression. Null is
        /// accepted, as ArrayList allows it.
        /// </summary>
        public SignatureProperty Add(SignatureProperty obj) {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Removes only the first element equal to obj under Equals. When none matches, the list is
        /// left unchanged and nothing is thrown.
        /// </summary>
        public void Remove(SignatureProperty obj) {
            base.Remove(obj);
        }

        /// <summary>
        /// Hides the ArrayList indexer only for callers that hold a SignaturePropertyCollection.
        /// Code that sees the list as ArrayList or IList still gets the untyped indexer.
        /// </summary>
        public new SignatureProperty this[int index] {
            get {
                // The cast throws InvalidCastException if the slot holds an object of another
                // type, such as one stored through the base Add. An index outside 0 to Count - 1
                // throws ArgumentOutOfRangeException from ArrayList.
                return ((SignatureProperty)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ReferenceCollection : System.Collections.ArrayList {
        /// <summary>
        /// Mirrors SignaturePropertyCollection.Add for Reference elements. Adding the same instance
        /// twice keeps two entries, and a later Remove takes out only the first.
        /// </summary>
        public Reference Add(Reference obj) {
            base.Add(obj);
            return obj;
        }

        public void Remove(Reference obj) {
            base.Remove(obj);
        }

        public new Reference this[int index] {
            get {
                // A null stored at this index comes back as null, since casting null always
                // succeeds.
                return ((Reference)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AnyElementCollection : System.Collections.ArrayList {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ObjectCollection : System.Collections.ArrayList {
    }

    /// <remarks/>
    [@System.SerializableAttribute()]
    [@System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SPKISexpCollection : System.Collections.ArrayList {
    }
}
