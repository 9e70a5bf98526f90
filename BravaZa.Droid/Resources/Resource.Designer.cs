#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("BravaZa.Droid.Resource", IsApplication=true)]

namespace BravaZa.Droid {
	
	
	/// <summary>Automatically generated class containing application resources definitions.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int almost_full_marker = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int closed_marker = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int full_marker = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int icon = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int partner_marker = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int standard_marker = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int ubipay_marker = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int vacancy_marker = 2130837511;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f040000
			public static int camera_shutter = 2130968576;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f050000
			public static int app_name = 2131034112;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f030000
			public static int automotive_app_desc = 2130903040;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
