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
		Sd=5,//闪动事件
		Js=6//浇筑
	}
	public delegate void AnyControlEventHandler(object sender, AnyControlEventArgs e);
}
