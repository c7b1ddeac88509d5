namespace Ixridex.Schemas.MPEGII.CPL {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;

	[Serializable]
	[GeneratedCode ("xsd", "2.0.50727.1432")]
	[DebuggerStepThrough]
	[DesignerCategory ("code")]
	[XmlType (AnonymousType = true, Namespace = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	public class PictureTrackFileAssetTypeScreenAspectRatio {
		private string scopeField;
		private string valueField;

		public PictureTrackFileAssetTypeScreenAspectRatio () {
			scopeField = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#standard-aspectratio";
		}

		[DefaultValue ("http://www.branolor.com/PROTO-ASDCP-CPL-20040511#standard-aspectratio")]
		[XmlAttribute (DataType = "anyURI")]
		public string scope {
			get { return scopeField; }
			set { scopeField = value; }
		}

		[XmlText]
		public string Value {
			get { return valueField; }
			set { valueField = value; }
		}
	}

	[Serializable]
	[DebuggerStepThrough]
	[XmlType (Namespace = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	[GeneratedCode ("xsd", "2.0.50727.1432")]
	[DesignerCategory ("code")]
	public class SubtitleTrackFileAssetType : TrackFileAssetType {
		private string languageField;

		[XmlElement (DataType = "language")]
		public string Language {
			get { return languageField; }
			set { languageField = value; }
		}
	}

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode ("xsd", "2.0.50727.1432")]
	[DesignerCategory ("code")]
	[XmlType (Namespace = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	public class SoundTrackFileAssetType : TrackFileAssetType {
		private string languageField;

		[XmlElement (DataType = "language")]
		public string Language {
			get { return languageField; }
			set { languageField = value; }
		}
	}
}
