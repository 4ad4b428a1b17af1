/*
 * Event data that carries one AnyControlEnum value, exposed as Type.
 */
using System;

namespace MyWinFormLib
{
	
	///<summary>
	/// 用于主窗体隐藏展示传递的参数类
	///</summary>
    public class AnyControlEventArgs:EventArgs{
        private AnyControlEnum _type;
        public AnyControlEventArgs(){
            
        }
        /// <summary>
        /// Chains to the parameterless constructor, then stores the given kind.
        /// </summary>
        public AnyControlEventArgs(AnyControlEnum _type):this()
        {
            this._type = _type;
        }
        public AnyControlEnum Type{
            get {return _type;}
            set{this._type = value;}
        }
    }
}
