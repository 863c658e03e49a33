namespace albezo.Properties
{
	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public class Resources
	{
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources()
		{
		}
		
		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("albezo.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Icon 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Icon _SOLMENEX
		{
			get
			{
				object obj = ResourceManager.GetObject("_SOLMENEX", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap _24ttalipay1
		{
			get
			{
				object obj = ResourceManager.GetObject("_24ttalipay1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap _24ttweixinpay1
		{
			get
			{
				object obj = ResourceManager.GetObject("_24ttweixinpay1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap about_21
		{
			get
			{
				object obj = ResourceManager.GetObject("about_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap activty
		{
			get
			{
				object obj = ResourceManager.GetObject("activty", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap auto_21
		{
			get
			{
				object obj = ResourceManager.GetObject("auto_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap batch_21
		{
			get
			{
				object obj = ResourceManager.GetObject("batch_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap bottom
		{
			get
			{
				object obj = ResourceManager.GetObject("bottom", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap bottom1
		{
			get
			{
				object obj = ResourceManager.GetObject("bottom1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap btn64_26
		{
			get
			{
				object obj = ResourceManager.GetObject("btn64_26", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap close
		{
			get
			{
				object obj = ResourceManager.GetObject("close", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap db_21
		{
			get
			{
				object obj = ResourceManager.GetObject("db_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap DefaultBackGround
		{
			get
			{
				object obj = ResourceManager.GetObject("DefaultBackGround", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap DefaultPhoto
		{
			get
			{
				object obj = ResourceManager.GetObject("DefaultPhoto", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap DefaultPhotoSmall
		{
			get
			{
				object obj = ResourceManager.GetObject("DefaultPhotoSmall", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap DefaultPrize
		{
			get
			{
				object obj = ResourceManager.GetObject("DefaultPrize", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap DefaultPrizeSmall
		{
			get
			{
				object obj = ResourceManager.GetObject("DefaultPrizeSmall", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap desk
		{
			get
			{
				object obj = ResourceManager.GetObject("desk", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap destset_21
		{
			get
			{
				object obj = ResourceManager.GetObject("destset_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap down_21
		{
			get
			{
				object obj = ResourceManager.GetObject("down_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap exit
		{
			get
			{
				object obj = ResourceManager.GetObject("exit", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap file
		{
			get
			{
				object obj = ResourceManager.GetObject("file", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap free
		{
			get
			{
				object obj = ResourceManager.GetObject("free", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap gongxifacai
		{
			get
			{
				object obj = ResourceManager.GetObject("gongxifacai", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap help
		{
			get
			{
				object obj = ResourceManager.GetObject("help", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap help1
		{
			get
			{
				object obj = ResourceManager.GetObject("help1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap hide
		{
			get
			{
				object obj = ResourceManager.GetObject("hide", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap home
		{
			get
			{
				object obj = ResourceManager.GetObject("home", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap item
		{
			get
			{
				object obj = ResourceManager.GetObject("item", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap item_21
		{
			get
			{
				object obj = ResourceManager.GetObject("item_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap item1
		{
			get
			{
				object obj = ResourceManager.GetObject("item1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap link_21
		{
			get
			{
				object obj = ResourceManager.GetObject("link_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap list_21
		{
			get
			{
				object obj = ResourceManager.GetObject("list_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap locks
		{
			get
			{
				object obj = ResourceManager.GetObject("locks", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap lottory
		{
			get
			{
				object obj = ResourceManager.GetObject("lottory", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap luky
		{
			get
			{
				object obj = ResourceManager.GetObject("luky", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap mainpart
		{
			get
			{
				object obj = ResourceManager.GetObject("mainpart", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap maxmin
		{
			get
			{
				object obj = ResourceManager.GetObject("maxmin", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap music_21
		{
			get
			{
				object obj = ResourceManager.GetObject("music_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap person_2
		{
			get
			{
				object obj = ResourceManager.GetObject("person_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap person_21
		{
			get
			{
				object obj = ResourceManager.GetObject("person_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap prize_21
		{
			get
			{
				object obj = ResourceManager.GetObject("prize_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap reg
		{
			get
			{
				object obj = ResourceManager.GetObject("reg", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap see_21
		{
			get
			{
				object obj = ResourceManager.GetObject("see_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap set
		{
			get
			{
				object obj = ResourceManager.GetObject("set", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap set_21
		{
			get
			{
				object obj = ResourceManager.GetObject("set_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap SetupWizard_chs
		{
			get
			{
				object obj = ResourceManager.GetObject("SetupWizard_chs", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap SetupWizard_cht
		{
			get
			{
				object obj = ResourceManager.GetObject("SetupWizard_cht", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Byte[] 类型的本地化资源。
		/// </summary>
		public static byte[] Sonic_pen
		{
			get
			{
				object obj = ResourceManager.GetObject("Sonic_pen", resourceCulture);
				return ((byte[])(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap start
		{
			get
			{
				object obj = ResourceManager.GetObject("start", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap sys_21
		{
			get
			{
				object obj = ResourceManager.GetObject("sys_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap tipError
		{
			get
			{
				object obj = ResourceManager.GetObject("tipError", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap tipNorm
		{
			get
			{
				object obj = ResourceManager.GetObject("tipNorm", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap tipQues
		{
			get
			{
				object obj = ResourceManager.GetObject("tipQues", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap tipWarn
		{
			get
			{
				object obj = ResourceManager.GetObject("tipWarn", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap top
		{
			get
			{
				object obj = ResourceManager.GetObject("top", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap top1
		{
			get
			{
				object obj = ResourceManager.GetObject("top1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap unknow
		{
			get
			{
				object obj = ResourceManager.GetObject("unknow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap unlock
		{
			get
			{
				object obj = ResourceManager.GetObject("unlock", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap update_21
		{
			get
			{
				object obj = ResourceManager.GetObject("update_21", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap user
		{
			get
			{
				object obj = ResourceManager.GetObject("user", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap wangwang
		{
			get
			{
				object obj = ResourceManager.GetObject("wangwang", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   查找 System.Drawing.Bitmap 类型的本地化资源。
		/// </summary>
		public static System.Drawing.Bitmap zoom
		{
			get
			{
				object obj = ResourceManager.GetObject("zoom", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
