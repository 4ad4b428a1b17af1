/*
 * Fills WinForms combo boxes and list boxes with fixed option lists. It also offers static helpers
 * that load an image from a file, round floating-point values to int, and Base64-encode strings.
 * Each filler takes an existing control, or creates one when passed null, appends its items and
 * returns that control. Calling a filler twice on one control appends the list a second time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace MyWinFormLib.objs
{
	public class GlobalValue
	{
		/// <summary>
		/// Sets DropDownList so the user can only pick one of the fourteen added labels; the
		/// ListBox overload below adds the same labels without any style setting.
		/// </summary>
		public ComboBox getComboBox(ComboBox cb)
		{
			cb = cb == null ? new ComboBox() : cb;
			cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cb.Items.Add("上");
			cb.Items.Add("下");
			cb.Items.Add("左");
			cb.Items.Add("右");
			cb.Items.Add("左上");
			cb.Items.Add("左下");
			cb.Items.Add("右上");
			cb.Items.Add("右下");
			cb.Items.Add("左右展开");
			cb.Items.Add("上下展开");
			cb.Items.Add("中心展开");
			cb.Items.Add("中心放大");
			cb.Items.Add("直接显示");
			cb.Items.Add("随机显示");
			return cb;
		}

		public ListBox getComboBox(ListBox cb)
		{
			cb = cb == null ? new ListBox() : cb;
			cb.Items.Add("上");
			cb.Items.Add("下");
			cb.Items.Add("左");
			cb.Items.Add("右");
			cb.Items.Add("左上");
			cb.Items.Add("左下");
			cb.Items.Add("右上");
			cb.Items.Add("右下");
			cb.Items.Add("左右展开");
			cb.Items.Add("上下展开");
			cb.Items.Add("中心展开");
			cb.Items.Add("中心放大");
			cb.Items.Add("直接显示");
			cb.Items.Add("随机显示");
			return cb;
		}

		/// <summary>
		/// Adds 0 through 100 in steps of 10 as boxed ints rather than strings, so a selected item
		/// casts back to int.
		/// </summary>
		public ComboBox getVolumnComboBox(ComboBox cb)
		{
			cb = cb == null ? new ComboBox() : cb;
			cb.Items.Add(0);
			cb.Items.Add(10);
			cb.Items.Add(20);
			cb.Items.Add(30);
			cb.Items.Add(40);
			cb.Items.Add(50);
			cb.Items.Add(60);
			cb.Items.Add(70);
			cb.Items.Add(80);
			cb.Items.Add(90);
			cb.Items.Add(100);
			return cb;
		}
		public ListBox getVolumnComboBox(ListBox cb)
		{
			cb = cb == null ? new ListBox() : cb;
			cb.Items.Add(0);
			cb.Items.Add(10);
			cb.Items.Add(20);
			cb.Items.Add(30);
			cb.Items.Add(40);
			cb.Items.Add(50);
			cb.Items.Add(60);
			cb.Items.Add(70);
			cb.Items.Add(80);
			cb.Items.Add(90);
			cb.Items.Add(100);
			return cb;
		}

		public ComboBox getMarqueeOption(ComboBox cb)
		{
			cb = cb == null ? new ComboBox() : cb;
			cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cb.Items.Add("从左到右");
			cb.Items.Add("从上到下");
			cb.Items.Add("从右到左");
			cb.Items.Add("从下到上");
			cb.Items.Add("左右来回");
			cb.Items.Add("上下来回");
			cb.Items.Add("不滚动");
			return cb;
		}
		public ListBox getMarqueeOption(ListBox cb)
		{
			cb = cb == null ? new ListBox() : cb;
			cb.Items.Add("从左到右");
			cb.Items.Add("从上到下");
			cb.Items.Add("从右到左");
			cb.Items.Add("从下到上");
			cb.Items.Add("左右来回");
			cb.Items.Add("上下来回");
			cb.Items.Add("不滚动");
			return cb;
		}




		/// <summary>
		/// Reads the whole file into a byte array and closes it before building the image, so the
		/// image is created from the in-memory copy only.
		/// </summary>
		public static Image GetImageFromFile(string FileName)
		{
			FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);

			byte[] byteData = new byte[fs.Length];
			fs.Read(byteData, 0, byteData.Length);
			fs.Close();
			MemoryStream ms = new MemoryStream(byteData);
			return Image.FromStream(ms);
		}

		/// <summary>
		/// Rounds half away from zero through decimal, so 2.5f gives 3 and -2.5f gives -3. Values
		/// outside the decimal or int range throw.
		/// </summary>
		public static int GetIntFromFloat(float x)
		{
			decimal d = new decimal(x);
			d = decimal.Round(d, 0, MidpointRounding.AwayFromZero);
			return decimal.ToInt32(d);
		}
		public static int GetIntFromFloat(double x)
		{
			decimal d = new decimal(x);
			d = decimal.Round(d, 0, MidpointRounding.AwayFromZero);
			return decimal.ToInt32(d);
		}
		/// <summary>
		/// Uses the platform default encoding, so DecodeString gives back the original text only
		/// where the same default encoding applies.
		/// </summary>
		public static string EncodeString(string s)
		{
			byte[] b = System.Text.Encoding.Default.GetBytes(s);


			return Convert.ToBase64String(b);
		}
		public static string DecodeString(string s)
		{
			byte[] b = Convert.FromBase64String(s);

			return System.Text.Encoding.Default.GetString(b);
		}
	}
}
