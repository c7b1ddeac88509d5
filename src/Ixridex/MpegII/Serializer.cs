/*
 * Converts objects to XML documents with XmlSerializer, and writes XmlDocuments out as UTF-8
 * without a byte order mark. Object serialization goes through a string that is reparsed with
 * whitespace kept, so the returned document or element keeps the serializer's layout.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom;

namespace Ixridex.MpegII
{
    public class Serializer
    {
        public static void Serialize(XmlDocument doc, string path)
        {
            // Passing false turns off the byte order mark.
            UTF8Encoding utf8Encoding = new UTF8Encoding(false);
            XmlTextWriter w = new XmlTextWriter(path, utf8Encoding);
            try
            {
                doc.Save(w);
            }
            finally
            {
                // The writer is closed even if Save fails, which releases the file.
                w.Close();
            }
        }

        public static void Serialize(XmlDocument doc, MemoryStream stream)
        {
            UTF8Encoding utf8Encoding = new UTF8Encoding(false);
            XmlTextWriter w = new XmlTextWriter(stream, utf8Encoding);
            doc.Save(w);
        }

        public static XmlDocument Serialize(Object obj)
        {
            // An empty namespace set is passed on to the two-argument overload.
            XmlSerializerNamespaces xmlSerializerNS = new XmlSerializerNamespaces();
            return Serializer.Serialize(obj, xmlSerializerNS);
        }

        public static XmlDocument Serialize(Object obj, XmlSerializerNamespaces nsSerializer)
        {
            // UTF8StringWriter makes the XML declaration read utf-8 instead of the utf-16 that a
            // plain StringWriter reports.
            UTF8StringWriter stringWriter = new UTF8StringWriter();
            XmlSerializer ser = new XmlSerializer(obj.GetType());
            ser.Serialize(stringWriter, obj, nsSerializer);

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(new StringReader(stringWriter.ToString()));
            return doc;
        }

        public static XmlElement SerializeToXmlElement(Object obj, XmlSerializerNamespaces nsSerializer)
        {
            UTF8StringWriter stringWriter = new UTF8StringWriter();
            XmlSerializer ser = new XmlSerializer(obj.GetType());
            ser.Serialize(stringWriter, obj, nsSerializer);

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(new StringReader(stringWriter.ToString()));

            // The element still belongs to the temporary document, so another XmlDocument must
            // import it before appending it.
            return doc.DocumentElement;
        }

        /// <summary>
        /// Only the reported Encoding changes. The text is still held as a .NET string.
        /// </summary>
        class UTF8StringWriter : StringWriter
        {
            public override System.Text.Encoding Encoding
            {
                get
                {
                    return new UTF8Encoding();
                }
            }//get
        }//class
    }//class
}//namespace
