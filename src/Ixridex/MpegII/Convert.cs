/*
 * Converts between urn:uuid strings and Guids.
 */
using System;
using System.Text;

namespace Ixridex.MpegII
{
    public class Convert
    {
        public static Guid ToGuid(string urn)
        {
            // Every "urn:uuid:" occurrence is removed, so a bare Guid string also parses.
            // ToUrnUuid writes the lowercase, hyphenated form from Guid.ToString.
            string uuid = urn.Replace("urn:uuid:", "");
            return new Guid(uuid);
        }

        public static string ToUrnUuid(Guid guid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("urn:uuid:");
            sb.Append(guid.ToString());
            return sb.ToString();
        }
    }//class
}//namespace
