/*
 * Declares a converter with unchanged expandable behaviour, which MySize uses.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace MyWinFormLib 
{
	class MySizeConvert:ExpandableObjectConverter{
	}
}
