/*
 * Lists actions on a control and declares the handler that receives them.
 */
using System.Xml.Serialization;
namespace MyWinFormLib
{
	public enum AnyControlEnum
	{
		Del = 1,
		Click=2,
		Show=3,
		Front=4,
		Sd=5,//锁定
		Js=6//解锁
	}
	public delegate void AnyControlEventHandler(object sender, AnyControlEventArgs e);
}
