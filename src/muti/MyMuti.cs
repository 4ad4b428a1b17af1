/*
 * Muti-typed instance of the grouped playlist control. It starts with an empty file list and a
 * yellow placeholder look, and shows a chosen image file as a stretched background preview.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MyWinFormLib.Properties;
using MyWinFormLib.objs;
using System.Drawing;
namespace MyWinFormLib.muti
{
	public class MyMuti:MutiGroupControl
	{
		private IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Yellow;
			this.BackgroundImage = Resources.muti;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.Files = new GroupMutiFiles[0];
			this.ForeColor = Color.FromArgb(255, 255, 128);
			this.Name = "MyMuti";
			this.ResumeLayout(false);
		}
		
		public MyMuti()
		{
			this.InitializeComponent();//初始化界面
			type=ControlType.Muti;
		}
		public override void SetValueTo(object value)
		{
			// Only image entries change the background. Other values and any load failure leave
			// the current preview unchanged.
			if(value is ListMutiFiles){
				ListMutiFiles file = (ListMutiFiles)value;
				try{
					if("图片文件".Equals(file.FileType))
					{
						Image img = GlobalValue.GetImageFromFile(file.FilePath);
						this.BackgroundImageLayout = ImageLayout.Stretch;
						this.BackgroundImage = img;
					}
				}catch(Exception){
					
				}
			}
		}
	}
}
