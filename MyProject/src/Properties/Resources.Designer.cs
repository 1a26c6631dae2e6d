using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace MyProject.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (Resources.resourceMan == null)
				{
					Resources.resourceMan = new ResourceManager("MyProject.Properties.Resources", typeof(Resources).Assembly);
				}
				return Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		internal static Bitmap add
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("add", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap alipay
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("alipay", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap aliwang
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("aliwang", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap all_inside02_bkg
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("all_inside02_bkg", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap b1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("b1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap b2
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("b2", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap back
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("back", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap back_disable
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("back_disable", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap BackImage
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("BackImage", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap blank
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("blank", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap bt_down
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("bt_down", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap bt_move
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("bt_move", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap bt_normal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("bt_normal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap c1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("c1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap child
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("child", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap close_hover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("close_hover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap close_normal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("close_normal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap close_pressed
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("close_pressed", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap CloseDown
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("CloseDown", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap CloseHover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("CloseHover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap CloseNormal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("CloseNormal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap Excel
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("Excel", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap Excel1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("Excel1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap forward
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("forward", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap forward_disable
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("forward_disable", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap home
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("home", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap image1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("image1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap jumplist_newtask
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("jumplist_newtask", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap max_hover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("max_hover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap max_normal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("max_normal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap max_pressed
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("max_pressed", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap MaxDown
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("MaxDown", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap MaxHover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("MaxHover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap MaxNormal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("MaxNormal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap menu
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("menu", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap min_hover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("min_hover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap min_normal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("min_normal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap min_pressed
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("min_pressed", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap MinDown
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("MinDown", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap MinHover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("MinHover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap MinNormal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("MinNormal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap nophoto
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("nophoto", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap onebit_09
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("onebit_09", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap open
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("open", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap parent
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("parent", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap reflesh
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("reflesh", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap ResDown
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("ResDown", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap ResHover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("ResHover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap ResNormal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("ResNormal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap restore_hover
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("restore_hover", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap restore_normal
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("restore_normal", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap restore_pressed
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("restore_pressed", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap start
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("start", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap stop
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("stop", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap strikeout
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("strikeout", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap TXT
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("TXT", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap word
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("word", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap x
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("x", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 保存
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("保存", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 修改
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("修改", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 公众号二维码
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("公众号二维码", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 删_除
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("删_除", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 刷新
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("刷新", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 取消
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("取消", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 对齐方式1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("对齐方式1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 序号
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("序号", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 恢复__1_
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("恢复 (1)", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 时间
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("时间", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 时间__1_
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("时间 (1)", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 时间1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("时间1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 时间2
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("时间2", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 添加
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("添加", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 清空
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("清空", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 爱心
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("爱心", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 爱心1
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("爱心1", Resources.resourceCulture);
			}
		}
		
		internal static Bitmap 知识竞赛系统
		{
			get
			{
				return (Bitmap)Resources.ResourceManager.GetObject("知识竞赛系统", Resources.resourceCulture);
			}
		}
	}
}
