#pragma warning disable 1591

namespace AutorizaUTIMovel.Droid {
	
	
	/// <summary>
	///  Contém definições para todos os recursos do aplicativo.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "0.0.0.3")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		/// <summary>
		///  Recursos de vetor /desenhável.
		/// </summary>
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int icon = 2130837504;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		///  Recursos do leiaute.
		/// </summary>
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int loading_indicator = 2130903040;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		///  Recursos de mapa.
		/// </summary>
		public partial class Mipmap {
			
			// aapt resource value: 0x7f010000
			public const int icon = 2130771968;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f040000
			public const int device_filter = 2130968576;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
#pragma warning restore 1591
