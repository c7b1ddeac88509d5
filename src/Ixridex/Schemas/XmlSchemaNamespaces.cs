/*
 * Holds read-only names of XSD schema files, grouped by SMPTE and W3C, and SMPTE namespace URIs
 * for the AM, PKL and CPL schemas.
 */
namespace Ixridex.Schemas {
  public static class XmlSchemas {
    public static class SMPTE {
      public static readonly string Am = "AM-429-9.XSD";
      public static readonly string Pkl = "PKL-429-8.XSD";
      public static readonly string Cpl = "CPL-429-7.XSD";
      public static readonly string Cpl_MainStereoscopic = "CPL-429-10-MainStereoscopic.xsd";
      public static readonly string Cpl_TT = "CPL-429-12-TT.xsd";
    }
    public static class W3C {
      public static readonly string XmlDsig = "XMLDSIG-CORE-SCHEMA.XSD";
    }
  }
  

  /// <summary>
  /// Only three namespaces are listed here; the stereoscopic and TT CPL files in XmlSchemas.SMPTE
  /// have no matching entry.
  /// </summary>
  public static class XmlSchemaNamespaces {
    public static class SMPTE {
      public static readonly string Am = "http://www.smpte-ra.org/schemas/429-9/2007/AM";
      public static readonly string Pkl = "http://www.smpte-ra.org/schemas/429-8/2007/PKL";
      public static readonly string Cpl = "http://www.smpte-ra.org/schemas/429-7/2006/CPL";
    }
  
  }
}
