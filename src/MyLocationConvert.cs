/*
 * Declares an expandable converter that adds nothing to its base.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace MyWinFormLib 
{
	class MyLocationConvert:ExpandableObjectConverter{
	}
}
