/*
 * Round-trips the command-line arguments through Serializer to an XML string and back, printing
 * both the XML and the recovered values.
 */
using System;

namespace SSISBulkExportTask100
{
    class Program
    {
        static void Main(string[] args)
        {
            var xmlString = Serializer.SerializeToXmlString(args);
            Console.WriteLine(xmlString);
            var values = (string[])Serializer.DeSerializeFromXmlString(typeof(string[]), xmlString);
            Console.WriteLine(string.Join(", ", values));
        }
    }
}
