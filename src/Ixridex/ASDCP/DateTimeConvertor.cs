namespace Ixridex.ASDCP {
	using System;
	using System.Xml;

	/// <summary>
	/// Converts between DateTime and xs:dateTime text, in local time.
	/// </summary>
	public static class DateTimeConvertor {
		public static DateTime ToDateTime (string xmlTime) {
			return XmlConvert.ToDateTime (xmlTime, XmlDateTimeSerializationMode.Local);
		}

		public static string ToXmlTime (DateTime time) {
			return XmlConvert.ToString (time, XmlDateTimeSerializationMode.Local);
		}
	}
}
