// Stand-in for the Android runtime (Mono.Android), which these machines lack: only the member
// that AutorizaUTIMovel/Droid/Resource.designer.cs calls. There are no Android resources to load
// off the device, so it does nothing.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
