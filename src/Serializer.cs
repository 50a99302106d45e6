/*
 * Turns any object into an XML string with XmlSerializer and back again, passing the bytes through
 * a MemoryStream and UTF-8 each way; a null object becomes an empty string, which deserializes
 * back to null.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace SSISBulkExportTask100
{
    class Serializer
    {
        public static string SerializeToXmlString(object objectToSerialize)
        {
            if (objectToSerialize == null) 
                return string.Empty;
            byte[] xmlDoc;
            using (var streamWriter = new MemoryStream())
            {
                // The serializer is built from the runtime type, so a derived object is written
                // with its own members rather than those of a declared base type.
                var xmlSerializer = new XmlSerializer(objectToSerialize.GetType());
                xmlSerializer.Serialize(streamWriter, objectToSerialize);

                // ToArray copies the bytes out before the using block disposes the stream.
                xmlDoc = streamWriter.ToArray();
            }
            return Encoding.UTF8.GetString(xmlDoc);
        }

        public static object DeSerializeFromXmlString(Type typeToDeserialize, string xmlString)
        {
            // Null or empty input, as SerializeToXmlString gives for null, comes back as null.
            if (string.IsNullOrEmpty(xmlString))
                return null;
            // The string is turned back into UTF-8 bytes so the serializer can read it from a
            // stream.
            var bytes = Encoding.UTF8.GetBytes(xmlString);
            object objectToDeserialize;

            using (var memoryStream = new MemoryStream(bytes))
            {
                // The caller must pass the type that was serialized; XML that doesn't match it
                // makes Deserialize throw InvalidOperationException.
                var xmlSerializer = new XmlSerializer(typeToDeserialize);
                objectToDeserialize = xmlSerializer.Deserialize(memoryStream);
            }
            return objectToDeserialize;
        }
    }
}
