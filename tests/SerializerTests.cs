/*
 * xUnit tests for Serializer: the XML output must name the object's type and its field values,
 * input may begin with a byte order mark, and null must map to an empty string and back to null.
 */
using Xunit;

namespace SSISBulkExportTask100
{
    public class Item
    {
        public string Name;
    }

    public class SerializerTests
    {
        [Fact]
        public void SerializesRuntimeTypeWithItsValues()
        {
            var xml = Serializer.SerializeToXmlString(new Item { Name = "alpha" });
            Assert.Contains("<Item ", xml);
            Assert.Contains("<Name>alpha</Name>", xml);
        }

        [Fact]
        public void DeserializesXmlThatStartsWithByteOrderMark()
        {
            var xml = "\uFEFF<?xml version=\"1.0\"?><Item><Name>beta</Name></Item>";
            var item = (Item)Serializer.DeSerializeFromXmlString(typeof(Item), xml);
            Assert.Equal("beta", item.Name);
        }

        [Fact]
        public void NullComesBackAsNull()
        {
            var xml = Serializer.SerializeToXmlString(null);
            Assert.Equal(string.Empty, xml);
            Assert.Null((Item)Serializer.DeSerializeFromXmlString(typeof(Item), xml));
        }
    }
}
