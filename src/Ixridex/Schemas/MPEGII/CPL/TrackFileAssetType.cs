namespace Ixridex.Schemas.MPEGII.CPL {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode ("xsd", "2.0.50727.1432")]
	[DesignerCategory ("code")]
	[XmlType (Namespace = "http://www.branolor.com/PROTO-ASDCP-CPL-20040511#")]
	public class TrackFileAssetType {
	}
}
