#pragma warning disable 1591

namespace AutorizaUTIMovel.Droid {
	
	
	/// <summary>
	///  Contém definições para todos os recursos do aplicativo.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "0.0.0.3")]
	public partial class Resource {
		
		static Resource() {
			global::Xamarin.Android.Diagnostics.ResourceDiagnostics.EnsureResourceLoaderCreated();
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		/// <summary>
		///  Recursos de vetor /desenhável.
		/// </summary>
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int icon = 2130837504;
			
			static Drawable() {
				global::Xamarin.Android.Diagnostics.ResourceDiagnostics.EnsureResourcesLoaded(typeof(global::AutorizaUTIMovel.Droid.Resource));
			}
		}
		
		/// <summary>
		///  Recursos do leiaute.
		/// </summary>
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int loading_indicator = 2130903040;
			
			static Layout() {
				global::Xamarin.Android.Diagnostics.ResourceDiagnostics.EnsureResourcesLoaded(typeof(global::AutorizaUTIMovel.Droid.Resource));
			}
		}
		
		/// <summary>
		///  Recursos de mapa.
		/// </summary>
		public partial class Mipmap {
			
			// aapt resource value: 0x7f010000
			public const int icon = 2130771968;
			
			static Mipmap() {
				global::Xamarin.Android.Diagnostics.ResourceDiagnostics.EnsureResourcesLoaded(typeof(global::AutorizaUTIMovel.Droid.Resource));
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f040000
			public const int device_filter = 2130968576;
			
			static Xml() {
				global::Xamarin.Android.Diagnostics.ResourceDiagnostics.EnsureResourcesLoaded(typeof(global::AutorizaUTIMovel.Droid.Resource));
			}
		}
	}
}
#pragma warning restore 1591
