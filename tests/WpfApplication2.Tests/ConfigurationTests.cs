/*
 * Checks that Configuration round-trips through XmlSerializer: one test sets a numeric and a
 * string current, checks they appear as attributes of nested elements with no namespace
 * declarations, then reads them back; the other expects 1 and "1" when those attributes are
 * absent.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace WpfApplication2.Tests
{
    public class ConfigurationTests
    {
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(Configuration));

        [Fact]
        public void SaveWritesCurrentsAsAttributesWithoutNamespacesAndReadsThemBack()
        {
            Configuration configuration = new Configuration();
            configuration.normal_mode.channel_1.NMch1Current = 5;
            configuration.step_mode.channel_2.SMch2Current = "2.5";
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops the serializer adding its
            // default xsi and xsd declarations, which the xmlns check below relies on.
            ns.Add("", "");
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, configuration, ns);
            string xml = writer.ToString();

            XElement root = XElement.Parse(xml);
            Assert.Equal("5", (string)root.Element("normal_mode").Element("channel_1").Attribute("NMch1Current"));
            Assert.Equal("2.5", (string)root.Element("step_mode").Element("channel_2").Attribute("SMch2Current"));
            Assert.DoesNotContain("xmlns", xml);

            Configuration loaded = (Configuration)serializer.Deserialize(new StringReader(xml));
            Assert.Equal(5, loaded.normal_mode.channel_1.NMch1Current);
            Assert.Equal("2.5", loaded.step_mode.channel_2.SMch2Current);
        }

        [Fact]
        public void LoadKeepsDefaultsWhenAttributesAreMissing()
        {
            // Both channel elements are present but empty, so any value on them comes from
            // construction rather than the XML.
            string xml = "<Configuration><normal_mode><channel_1 /></normal_mode>"
                + "<step_mode><channel_2 /></step_mode></Configuration>";

            Configuration loaded = (Configuration)serializer.Deserialize(new StringReader(xml));

            Assert.Equal(1, loaded.normal_mode.channel_1.NMch1Current);
            Assert.Equal("1", loaded.step_mode.channel_2.SMch2Current);
        }
    }
}
