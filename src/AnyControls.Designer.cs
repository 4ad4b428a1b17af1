namespace MyWinFormLib
{
    partial class AnyControls
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_visible = new System.Windows.Forms.Label();
            this.bt_visible = new System.Windows.Forms.Button();
            this.lb_type = new System.Windows.Forms.Label();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_zd = new System.Windows.Forms.Button();
            this.lb_name = new System.Windows.Forms.Label();
            this.pb_pic = new System.Windows.Forms.PictureBox();
            this.bt_js = new System.Windows.Forms.Button();
            this.bt_sd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_pic)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_visible
            // 
            this.lb_visible.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_visible.ForeColor = System.Drawing.Color.Red;
            this.lb_visible.Location = new System.Drawing.Point(76, 29);
            this.lb_visible.Name = "lb_visible";
            this.lb_visible.Size = new System.Drawing.Size(68, 17);
            this.lb_visible.TabIndex = 2;
            this.lb_visible.Text = "可见的";
            this.lb_visible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bt_visible
            // 
            this.bt_visible.Location = new System.Drawing.Point(71, 58);
            this.bt_visible.Name = "bt_visible";
            this.bt_visible.Size = new System.Drawing.Size(42, 23);
            this.bt_visible.TabIndex = 3;
            this.bt_visible.Text = "显示";
            this.bt_visible.UseVisualStyleBackColor = true;
            this.bt_visible.Click += new System.EventHandler(this.bt_visible_Click);
            // 
            // lb_type
            // 
            this.lb_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_type.Location = new System.Drawing.Point(3, 1);
            this.lb_type.Name = "lb_type";
            this.lb_type.Size = new System.Drawing.Size(47, 25);
            this.lb_type.TabIndex = 4;
            this.lb_type.Text = "名称：";
            this.lb_type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(9, 90);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(58, 23);
            this.bt_del.TabIndex = 5;
            this.bt_del.Text = "删  除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_zd
            // 
            this.bt_zd.Location = new System.Drawing.Point(114, 57);
            this.bt_zd.Name = "bt_zd";
            this.bt_zd.Size = new System.Drawing.Size(42, 23);
            this.bt_zd.TabIndex = 6;
            this.bt_zd.Text = "置顶";
            this.bt_zd.UseVisualStyleBackColor = true;
            this.bt_zd.Click += new System.EventHandler(this.bt_zd_Click);
            // 
            // lb_name
            // 
            this.lb_name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_name.Location = new System.Drawing.Point(45, 3);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(106, 23);
            this.lb_name.TabIndex = 7;
            this.lb_name.Text = "控件类型名称";
            this.lb_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_pic
            // 
            this.pb_pic.Location = new System.Drawing.Point(9, 32);
            this.pb_pic.Name = "pb_pic";
            this.pb_pic.Size = new System.Drawing.Size(58, 57);
            this.pb_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_pic.TabIndex = 0;
            this.pb_pic.TabStop = false;
            // 
            // bt_js
            // 
            this.bt_js.Location = new System.Drawing.Point(114, 89);
            this.bt_js.Name = "bt_js";
            this.bt_js.Size = new System.Drawing.Size(42, 23);
            this.bt_js.TabIndex = 8;
            this.bt_js.Text = "解锁";
            this.bt_js.UseVisualStyleBackColor = true;
            this.bt_js.Click += new System.EventHandler(this.bt_js_Click);
            // 
            // bt_sd
            // 
            this.bt_sd.Location = new System.Drawing.Point(72, 89);
            this.bt_sd.Name = "bt_sd";
            this.bt_sd.Size = new System.Drawing.Size(42, 23);
            this.bt_sd.TabIndex = 9;
            this.bt_sd.Text = "锁定";
            this.bt_sd.UseVisualStyleBackColor = true;
            this.bt_sd.Click += new System.EventHandler(this.bt_sd_Click);
            // 
            // AnyControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.bt_sd);
            this.Controls.Add(this.bt_js);
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.bt_zd);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.lb_type);
            this.Controls.Add(this.bt_visible);
            this.Controls.Add(this.lb_visible);
            this.Controls.Add(this.pb_pic);
            this.Name = "AnyControls";
            this.Size = new System.Drawing.Size(156, 116);
            ((System.ComponentModel.ISupportInitialize)(this.pb_pic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_pic;
        private System.Windows.Forms.Label lb_visible;
        private System.Windows.Forms.Button bt_visible;
        private System.Windows.Forms.Label lb_type;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_zd;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Button bt_js;
        private System.Windows.Forms.Button bt_sd;
    }
}
