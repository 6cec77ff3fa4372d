/*
 * Tests that SvgXmlTextReader replaces entity references in attribute values with entries from the
 * supplied table.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SvgLoader.Xml;
using Xunit;

public class SvgXmlTextReaderTests
{
	[Fact]
	public void AttributesReadEntityValuesFromTheTable()
	{
		var xml = new MemoryStream(Encoding.UTF8.GetBytes("<svg a=\"&x;\" b=\"plain\" c=\"&y;\"/>"));
		var reader = new SvgXmlTextReader(xml, new Dictionary<string, string> { { "x", "red" } });
		// Read must move onto the svg element before its attributes can be enumerated.
		Assert.True(reader.Read());
		var read = new List<string>();
		while (reader.MoveToNextAttribute())
		{
			read.Add(reader.LocalName + "=" + reader.Value);
		}
		// An entity missing from the table reads as empty, not as its reference text.
		Assert.Equal(new[] { "a=red", "b=plain", "c=" }, read);
	}

	[Fact]
	public void MixedValuesKeepEveryPartAndANullTableReadsEmpty()
	{
		var mixed = new SvgXmlTextReader(new MemoryStream(Encoding.UTF8.GetBytes("<svg a=\"1 &x; 2\"/>")), new Dictionary<string, string> { { "x", "red" } });
		mixed.Read();
		mixed.MoveToNextAttribute();
		// Text around an entity is kept, with only the reference replaced.
		Assert.Equal("1 red 2", mixed.Value);
		var noTable = new SvgXmlTextReader(new MemoryStream(Encoding.UTF8.GetBytes("<svg a=\"&x;\"/>")), null);
		noTable.Read();
		Assert.True(noTable.MoveToNextAttribute());
		// With a null table, the entity still reads as empty instead of throwing.
		Assert.Equal("", noTable.Value);
	}
}
