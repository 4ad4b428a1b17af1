/*
 * Holds a list of SignleUrl entries in flist and shows it in the property grid as the Files array.
 * Both export overloads turn each entry with a non-empty Url into a ClientSignleUrl object
 * element. They wrap those elements in an outer object whose id and client type come from the
 * control's type, and they differ only in what they return alongside the markup.
 */
using MyWinFormLib.objs;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Security;
using System.Text;

namespace MyWinFormLib.urls
{
    public class SignleUrlControls : BaseControl
    {
       /// <summary>
       /// Files always hands out a fresh array copy of this list.
       /// </summary>
       public IList<SignleUrl> flist = new List<SignleUrl>(); 

       [PropertyOrder(50)]
       [Description("全部链接地址，双击或点击+展开，点击后面的按钮维护")]
       [Category("总概/全部地址")]
       [Editor(typeof(SignleUrlsTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
       public SignleUrl[] Files
       {
           get
           {
               return flist.ToArray();
           }
           set
           {
               // A null array makes ToList throw; the old list is replaced, not merged.
               flist= value.ToList();
           }
       }

       /// <summary>
       /// Returns the file section, the markup and the app name; the app name stays null and the
       /// markup empty when no entry has a Url.
       /// </summary>
       public override string[] getApplicationFilesAndContent(string flag,string saveFs)
       {
           StringBuilder sb = new StringBuilder();
           StringBuilder appContent = new StringBuilder();
           string appName = null;
           string prefix = "";
           string clientType = "";
           // Any type other than Web or SVideo leaves prefix and clientType empty, so flag "3"
           // gives id "_3" and type ",ClientLib".
           switch (type)
           {
               case ControlType.Web: prefix = "Web";clientType = "ClientLib.urls.MyClientWeb";break;
               case ControlType.SVideo: prefix = "Svideo"; clientType = "ClientLib.urls.MyClientSVideo"; break;
           }          
           if (flist.Count > 0)
           {
               foreach (SignleUrl su in flist)
               {
                   // Entries with a null or empty Url are dropped. Url goes through
                   // GlobalValue.EncodeString, while StartTime and EndTime are XML-escaped by
                   // SecurityElement.Escape.
                   if (!string.IsNullOrEmpty(su.Url))
                   {
                       appContent.AppendLine("<object type=\"ClientLib.urls.ClientSignleUrl,ClientLib\">");
                       appContent.AppendLine("<property name=\"Url\" value=\"" + GlobalValue.EncodeString(su.Url) + "\"></property>");
                       appContent.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(su.StartTime) + "\"></property>");
                       appContent.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(su.EndTime) + "\"></property>");
                       appContent.AppendLine("<property name=\"Volumn\" value=\"" + su.Volumn + "\"></property>");
                       appContent.AppendLine("<property name=\"IsUseTools\" value=\"" + su.IsUseTools + "\"></property>");
                       appContent.AppendLine("</object>");
                   }
               }
           }
           // The wrapper is inserted only once the entries are known, so a list with no usable
           // entry yields no outer object. Example: type Web and flag "2" give id Web_2 and type
           // ClientLib.urls.MyClientWeb,ClientLib.
           if (appContent.Length > 0)
           {
               appName = prefix + "_" + flag;
               appContent.Insert(0, "<object id=\"" + appName + "\" type=\"" + clientType + ",ClientLib\">\r\n" + 
                   "<property name=\"FList\">\r\n" +
                   "<list element-type=\"ClientLib.urls.ClientSignleUrl,ClientLib\">");
               appContent.AppendLine("</list>\r\n</property>");
               // GetNormalProperty's output goes after the FList property, inside the outer
               // object.
               appContent.Append(GetNormalProperty());
               appContent.AppendLine("</object>");
           }
           return new string[] { sb.ToString(), appContent.ToString(), appName };
       }

       /// <summary>
       /// Builds the same markup as the overload above, but returns dicFile in place of a file
       /// string, as it was passed in.
       /// </summary>
       public override object[] getApplicationFilesAndContent(string flag,string saveFs,Dictionary<string ,List<string>> dicFile)
       {
           StringBuilder appContent = new StringBuilder();
           string appName = null;
           string prefix = "";
           string clientType = "";
           switch (type)
           {
               case ControlType.Web: prefix = "Web"; clientType = "ClientLib.urls.MyClientWeb"; break;
               case ControlType.SVideo: prefix = "Svideo"; clientType = "ClientLib.urls.MyClientSVideo"; break;
           }
           if (flist.Count > 0)
           {
               foreach (SignleUrl su in flist)
               {
                   if (!string.IsNullOrEmpty(su.Url))
                   {
                       appContent.AppendLine("<object type=\"ClientLib.urls.ClientSignleUrl,ClientLib\">");
                       appContent.AppendLine("<property name=\"Url\" value=\"" + GlobalValue.EncodeString(su.Url) + "\"></property>");
                       appContent.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(su.StartTime) + "\"></property>");
                       appContent.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(su.EndTime) + "\"></property>");
                       appContent.AppendLine("<property name=\"Volumn\" value=\"" + su.Volumn + "\"></property>");
                       appContent.AppendLine("<property name=\"IsUseTools\" value=\"" + su.IsUseTools + "\"></property>");
                       appContent.AppendLine("</object>");
                   }
               }
           }
           if (appContent.Length > 0)
           {
               appName = prefix + "_" + flag;
               appContent.Insert(0, "<object id=\"" + appName + "\" type=\"" + clientType + ",ClientLib\">\r\n" +
                   "<property name=\"FList\">\r\n" +
                   "<list element-type=\"ClientLib.urls.ClientSignleUrl,ClientLib\">");
               appContent.AppendLine("</list>\r\n</property>");
               appContent.Append(GetNormalProperty());
               appContent.AppendLine("</object>");
           }
           return new object[] { dicFile, appContent.ToString(), appName };
       }

       /// <summary>
       /// Both the Web and SVideo types report the same node name.
       /// </summary>
       public override string getNodeName()
       {
           return "NormalControl";
       }

       public override string getFilter()
       {
           return "";
       }

       public override string getApplicationFiles(string flag)
       {
           throw new System.NotImplementedException();
       }

       public override string getApplicationContent(string flag)
       {
           throw new System.NotImplementedException();
       }

       public override object getWindowContent(string flag)
       {
           throw new System.NotImplementedException();
       }
    }
}
