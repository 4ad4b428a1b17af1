/*
 * Flash window: a SignleControl of type Swf whose file filter accepts .swf and .flv files.
 */
using System.Windows.Forms;
using MyWinFormLib.objs;
using MyWinFormLib.groupmediaswf;

namespace MyWinFormLib
{
    public partial class MySwf : SignleControl
    {
        public MySwf()
        {
            InitializeComponent();
            type = ControlType.Swf;
        }
        public override string getFilter()
        {
            return "Flash文件 (*.swf;*.flv)|*.swf;*.flv||";
        }

    }
}
