// Stand-in for the Android runtime (Mono.Android), which these machines lack: only the members
// that src/Droid/Resource.designer.cs calls. There are no Android resources to load off the
// device, so they do nothing.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Xamarin.Android.Diagnostics
{
    public static class ResourceDiagnostics
    {
        public static void EnsureResourceLoaderCreated() { }

        public static void EnsureResourcesLoaded(System.Type resourceType) { }
    }
}
