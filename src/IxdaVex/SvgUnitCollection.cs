/*
 * A list of SvgUnit values that is parsed from text through the SvgUnitCollectionConverter
 * attached to it.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace IxdaVex
{
	[TypeConverter( typeof( SvgLoaderConverters.SvgUnitCollectionConverter) )]
	public class SvgUnitCollection : List<SvgUnit>
	{
		public SvgUnitCollection()
		{  
		}
	}
}
