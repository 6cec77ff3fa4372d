/*
 * Reads XML with external resolution off, collects the DOCTYPE's entity declarations into a
 * name-to-value map, and substitutes those entities in attribute values. MoveToNextAttribute joins
 * an attribute's text and entity parts into a cached value. Value and LocalName return that cached
 * value until the next Read clears the cache.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace SvgLoader.Xml
{
	internal sealed class SvgXmlTextReader: XmlTextReader
	{
		private Dictionary <string,string> entities;
		private string attributeValue;
		private bool attributeCached;
		private string attributeLocalName;
		public SvgXmlTextReader(Stream stream,Dictionary <string,string> entities): base(stream)
		{
			Protection.Bootstrap.Initialize();
			// General entities then arrive as EntityReference nodes for ResolveEntity to map,
			// while the base reader expands character entities itself.
			XmlResolver =null;
			EntityHandling =EntityHandling.ExpandCharEntities;
			this.entities =entities;
		}
		public override string Value
		{
			get
			{
				if (!attributeCached)
				{
					return base.Value;
				}
				return attributeValue;
			}
		}
		public override string LocalName
		{
			get
			{
				if (!attributeCached)
				{
					return base.LocalName;
				}
				return attributeLocalName;
			}
		}
		private IDictionary<string,string> Entities
		{
			get
			{
				if (entities==null)
				{
					entities =new Dictionary <string,string>();
				}
				return entities;
			}
		}
		public override bool MoveToNextAttribute()
		{
			bool moved =base.MoveToNextAttribute();
			if (moved)
			{
				attributeLocalName =base.LocalName;
				string value =string.Empty;
				// For x&e;y the parts x, the mapped value of e, and y are appended in that order.
				while (ReadAttributeValue())
				{
					if (NodeType==XmlNodeType.EntityReference)
					{
						ResolveEntity();
					}
					else
					{
						attributeValue =base.Value;
					}
					value +=attributeValue;
				}
				attributeValue =value;
				attributeCached =true;
			}
			return moved;
		}
		public override bool Read()
		{
			attributeCached =false;
			bool result =base.Read();
			if (NodeType==XmlNodeType.DocumentType)
			{
				ParseEntityDeclarations();
			}
			return result;
		}
		private void ParseEntityDeclarations()
		{
			string [] declarations =Value.Split(new string []{(string)Strings.StringTable.Get(2268)},StringSplitOptions.None);
			string name =null;
			string value =null;
			for (int i =0;i<declarations.Length;i++)
			{
				string declaration =declarations[i];
				if (string.IsNullOrEmpty(declaration.Trim()))
				{
					continue;
				}
				// A chunk foo "bar" gives the name foo and the value bar. A repeated name makes
				// Add throw, and a chunk with only one token fails on parts[1].
				string [] parts =declaration.Trim().Split(new char []{' ','\t'},StringSplitOptions.RemoveEmptyEntries);
				name =parts[0];
				value =parts[1].Split(new char []{QuoteChar},StringSplitOptions.RemoveEmptyEntries)[0];
				Entities.Add(name,value);
			}
		}
		/// <summary>
		/// An unknown name resolves to an empty string rather than failing.
		/// </summary>
		public override void ResolveEntity()
		{
			if (NodeType!=XmlNodeType.EntityReference)
			{
				return;
			}
			if (Entities.ContainsKey(Name))
			{
				attributeValue =Entities[Name];
			}
			else
			{
				attributeValue =string.Empty;
			}
			attributeCached =true;
		}
	}
}
