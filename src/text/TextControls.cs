/*
 * Base for text-showing controls that keeps a list of SignleText items and serialises them into
 * XML for the ClientLib text clients. The Files property, edited through SignleTextTypeEditor,
 * reads and replaces the flist list. Three getApplicationFilesAndContent variants walk that list,
 * skip items with no text, and write one ClientSignleText object per item with its encoded text,
 * times, font, colours and display options. That output is wrapped in a MyClientText or
 * MyClientRss object chosen from the type field. None of the variants writes a folder manifest or
 * saves any file.
 */
using MyWinFormLib.objs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace MyWinFormLib.text
{
    public class TextControls : BaseControl
    {
        /// <summary>
        /// Backing list behind Files; every export variant reads it directly, so items added here
        /// appear in the output without going through the property.
        /// </summary>
        public IList<SignleText> flist = new List<SignleText>();

        /// <summary>
        /// The getter returns a fresh array copy; the setter swaps in a list copy and throws on a
        /// null array, since ToList rejects null.
        /// </summary>
        [MyWinFormLib.objs.PropertyOrder(50)]
        [Editor(typeof(SignleTextTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("全部文字，双击或点击+展开，点击后面的按钮维护")]
        [Category("总概/全部文字")]
        public SignleText[] Files
        {
            get
            {
                return flist.ToArray();
            }
            set
            {
                flist = value.ToList();
            }
        }

        /// <summary>
        /// Variant, not declared override, that also scales each font size by a percentage passed
        /// as text. It picks the client type with a two-way choice, so every type except Rss is
        /// exported as plain text, and its ids start with "Rss_" or "Text_".
        /// </summary>
        public string[] getApplicationFilesAndContent(string flag, string saveFs, string scale)
        {
            StringBuilder sbIdeFile = new StringBuilder();
            StringBuilder sbApplication = new StringBuilder();
            string ref_id = null;

            string fontvalue = "";
            string colorvalue = "";

            string backcolorvalue = "";

            string clientType = type == ControlType.Rss ? "ClientLib.text.MyClientRss" : "ClientLib.text.MyClientText";

            if (flist.Count > 0)
            {
                foreach (SignleText st in flist)
                {
                    if (!string.IsNullOrEmpty(st.Text))
                    {
                        // scale is parsed for each item with float.Parse under the current culture
                        // and read as a percentage: font size 12 with scale "150" gives 12 × 150 ×
                        // 0.01 = 18, and a non-numeric scale throws. The six font fields are
                        // joined by "】" so the client can split them apart.
                        fontvalue = st.TextFont.Name + "】" + (st.TextFont.Size * float.Parse(scale) * 0.01) + "】" + st.TextFont.Style.ToString() + "】" + st.TextFont.Unit.ToString() + "】" + st.TextFont.GdiCharSet.ToString() + "】" + st.TextFont.GdiVerticalFont.ToString();
                        // Colours are written as A,R,G,B decimals, e.g. opaque red becomes
                        // "255,255,0,0".
                        colorvalue = st.TextColor.A.ToString() + "," + st.TextColor.R.ToString() + "," + st.TextColor.G.ToString() + "," + st.TextColor.B.ToString();
                        backcolorvalue = st.BackColor.A.ToString() + "," + st.BackColor.R.ToString() + "," + st.BackColor.G.ToString() + "," + st.BackColor.B.ToString();

                        sbApplication.AppendLine("<object type=\"ClientLib.text.ClientSignleText,ClientLib\">");
                        // The text goes through GlobalValue.EncodeString rather than
                        // SecurityElement.Escape like the other string fields.
                        sbApplication.AppendLine("<property name=\"Text\" value=\"" + GlobalValue.EncodeString(st.Text) + "\"></property>");


                        sbApplication.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(st.StartTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(st.EndTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Fontx\" value=\"" + fontvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Colorx\" value=\"" + colorvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"BackColorx\" value=\"" + backcolorvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Option\" value=\"" + SecurityElement.Escape(st.Option) + "\"></property>");
                        // Speed and RefreshTime are appended with their default ToString output,
                        // without escaping.
                        sbApplication.AppendLine("<property name=\"Speed\" value=\"" + st.Speed + "\"></property>");
                        sbApplication.AppendLine("<property name=\"IsTm\" value=\"" + SecurityElement.Escape(st.Transparent) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"RefreshTime\" value=\"" + st.RefreshTime + "\"></property>");
                        sbApplication.AppendLine("</object>");
                    }
                }
            }

            if (sbApplication.Length > 0)
            {
                ref_id = (type == ControlType.Rss ? "Rss_" : "Text_") + flag;
                // The header is inserted at index 0 once the loop is done, since it is needed only
                // if some item was written; GetNormalProperty appends the control's shared
                // properties after the list.
                sbApplication.Insert(0, "<object id=\"" + ref_id + "\" type=\"" + clientType + ",ClientLib\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.text.ClientSignleText,ClientLib\">");
                sbApplication.AppendLine("</list>\r\n</property>");
                sbApplication.Append(GetNormalProperty());
                sbApplication.AppendLine("</object>");
            }

            // sbIdeFile is never appended to here, so the first element is always empty; ref_id is
            // null when every item lacked text.
            return new string[] { sbIdeFile.ToString(), sbApplication.ToString(), ref_id };
        }

        public override string getApplicationFiles(string flag)
        {
            throw new NotImplementedException();
        }

        public override string getApplicationContent(string flag)
        {
            throw new NotImplementedException();
        }

        public override object getWindowContent(string flag)
        {
            throw new NotImplementedException();
        }

        public override string getNodeName()
        {
            return "NormalControl";
        }

        /// <summary>
        /// Gives the same output as the scaled variant, but writes font sizes unchanged and chooses
        /// folder and client type by a switch over Text and Rss.
        /// </summary>
        public override string[] getApplicationFilesAndContent(string flag, string saveFs)
        {
            StringBuilder sbIdeFile = new StringBuilder();
            StringBuilder sbApplication = new StringBuilder();
            string ref_id = null;

            string fontvalue = "";
            string colorvalue = "";

            string backcolorvalue = "";

            string clientType = "";

            string folder = "";

            // For any other type both stay empty, and since nothing here checks folder, items are
            // still written, with an id of "_" plus flag and a type attribute of ",ClientLib".
            switch (type)
            {
                case ControlType.Text:
                    folder = "Text";
                    clientType = "ClientLib.text.MyClientText";
                    break;

                case ControlType.Rss:
                    folder = "Rss";
                    clientType = "ClientLib.text.MyClientRss";
                    break;
            }

            if (flist.Count > 0)
            {
                foreach (SignleText st in flist)
                {
                    // Items whose text is null or empty produce no object at all, so a list of
                    // only blank items yields an empty result and a null id.
                    if (!string.IsNullOrEmpty(st.Text))
                    {
                        // TextFont.Size goes out as is, e.g. a 12-point regular Arial font starts
                        // "Arial】12】Regular】Point】".
                        fontvalue = st.TextFont.Name + "】" + st.TextFont.Size + "】" + st.TextFont.Style.ToString() + "】" + st.TextFont.Unit.ToString() + "】" + st.TextFont.GdiCharSet.ToString() + "】" + st.TextFont.GdiVerticalFont.ToString();
                        colorvalue = st.TextColor.A.ToString() + "," + st.TextColor.R.ToString() + "," + st.TextColor.G.ToString() + "," + st.TextColor.B.ToString();

                        backcolorvalue = st.BackColor.A.ToString() + "," + st.BackColor.R.ToString() + "," + st.BackColor.G.ToString() + "," + st.BackColor.B.ToString();

                        sbApplication.AppendLine("<object type=\"ClientLib.text.ClientSignleText,ClientLib\">");
                        sbApplication.AppendLine("<property name=\"Text\" value=\"" + GlobalValue.EncodeString(st.Text) + "\"></property>");


                        sbApplication.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(st.StartTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(st.EndTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Fontx\" value=\"" + fontvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Colorx\" value=\"" + colorvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"BackColorx\" value=\"" + backcolorvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Option\" value=\"" + SecurityElement.Escape(st.Option) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Speed\" value=\"" + st.Speed + "\"></property>");
                        sbApplication.AppendLine("<property name=\"IsTm\" value=\"" + SecurityElement.Escape(st.Transparent) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"RefreshTime\" value=\"" + st.RefreshTime + "\"></property>");
                        sbApplication.AppendLine("</object>");
                    }
                }
            }

            if (sbApplication.Length > 0)
            {
                // With type Text and flag "4" the id is "Text_4"; the wrapper's type attribute
                // adds the ",ClientLib" assembly suffix to the chosen client type.
                ref_id = folder + "_" + flag;
                sbApplication.Insert(0, "<object id=\"" + ref_id + "\" type=\"" + clientType + ",ClientLib\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.text.ClientSignleText,ClientLib\">");
                sbApplication.AppendLine("</list>\r\n</property>");
                sbApplication.Append(GetNormalProperty());
                sbApplication.AppendLine("</object>");
            }

            return new string[] { sbIdeFile.ToString(), sbApplication.ToString(), ref_id };
        }

        /// <summary>
        /// Text controls offer no file filter, so an empty string is returned.
        /// </summary>
        public override string getFilter()
        {
            return "";
        }

        /// <summary>
        /// Dictionary variant: text brings no files, so dicFile is returned untouched as the first
        /// element, followed by the same XML and id as the two-argument overload.
        /// </summary>
        public override object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile)
        {
            StringBuilder sbApplication = new StringBuilder();
            string ref_id = null;

            string fontvalue = "";
            string colorvalue = "";

            string backcolorvalue = "";

            string clientType = "";


            string folder = "";

            // Same Text/Rss switch as the two-argument overload, so both give the same id for the
            // same flag.
            switch (type)
            {
                case ControlType.Text:
                    folder = "Text";
                    clientType = "ClientLib.text.MyClientText";
                    break;

                case ControlType.Rss:
                    folder = "Rss";
                    clientType = "ClientLib.text.MyClientRss";
                    break;
            }

            if (flist.Count > 0)
            {
                foreach (SignleText st in flist)
                {
                    if (!string.IsNullOrEmpty(st.Text))
                    {
                        // Font size is unscaled here as well; only the three-argument variant
                        // applies a percentage.
                        fontvalue = st.TextFont.Name + "】" + st.TextFont.Size + "】" + st.TextFont.Style.ToString() + "】" + st.TextFont.Unit.ToString() + "】" + st.TextFont.GdiCharSet.ToString() + "】" + st.TextFont.GdiVerticalFont.ToString();
                        colorvalue = st.TextColor.A.ToString() + "," + st.TextColor.R.ToString() + "," + st.TextColor.G.ToString() + "," + st.TextColor.B.ToString();

                        backcolorvalue = st.BackColor.A.ToString() + "," + st.BackColor.R.ToString() + "," + st.BackColor.G.ToString() + "," + st.BackColor.B.ToString();

                        sbApplication.AppendLine("<object type=\"ClientLib.text.ClientSignleText,ClientLib\">");
                        sbApplication.AppendLine("<property name=\"Text\" value=\"" + GlobalValue.EncodeString(st.Text) + "\"></property>");


                        sbApplication.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(st.StartTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(st.EndTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Fontx\" value=\"" + fontvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Colorx\" value=\"" + colorvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"BackColorx\" value=\"" + backcolorvalue + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Option\" value=\"" + SecurityElement.Escape(st.Option) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"Speed\" value=\"" + st.Speed + "\"></property>");
                        sbApplication.AppendLine("<property name=\"IsTm\" value=\"" + SecurityElement.Escape(st.Transparent) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"RefreshTime\" value=\"" + st.RefreshTime + "\"></property>");
                        sbApplication.AppendLine("</object>");
                    }
                }
            }

            if (sbApplication.Length > 0)
            {
                // ref_id remains null when no item had text.
                ref_id = folder + "_" + flag;
                sbApplication.Insert(0, "<object id=\"" + ref_id + "\" type=\"" + clientType + ",ClientLib\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.text.ClientSignleText,ClientLib\">");
                sbApplication.AppendLine("</list>\r\n</property>");
                sbApplication.Append(GetNormalProperty());
                sbApplication.AppendLine("</object>");
            }

            return new object[] { dicFile, sbApplication.ToString(), ref_id };
        }
    }
}
