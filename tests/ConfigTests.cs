/*
 * Round-trips Config through XmlSerializer, checking the LorneNo root name and that fields absent
 * from the XML keep their defaults.
 */
using System.IO;
using System.Xml.Serialization;
using ConfigAPI;
using Xunit;

public class ConfigTests
{
  XmlSerializer serializer = new XmlSerializer(typeof(Config));

  [Fact]
  public void WritesUnderLorneNoAndReadsBack()
  {
    var writer = new StringWriter();
    serializer.Serialize(writer, new Config { Hostname = "host" });
    // The trailing space requires attributes after the root name.
    Assert.Contains("<LorneNo ", writer.ToString());
    var config = (Config)serializer.Deserialize(new StringReader(writer.ToString()));
    Assert.Equal("host", config.Hostname);
  }

  [Fact]
  public void ReadKeepsDefaultsForAbsentFields()
  {
    var xml = "<LorneNo><PortBase>9000</PortBase><RouterConfigured>true</RouterConfigured></LorneNo>";
    var config = (Config)serializer.Deserialize(new StringReader(xml));
    Assert.Equal("9000", config.PortBase);
    Assert.True(config.RouterConfigured);
    // TemplateVersion is absent from the XML, so this is Config's own default.
    Assert.Equal("1.1-extra", config.TemplateVersion);
  }
}
