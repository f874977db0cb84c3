// Stand-in for ByteDance.Union.SDK (the ad SDK's entry point): makes the ad loader.
namespace ByteDance.Union
{
    public static class SDK
    {
        public static AdNative CreateAdNative()
        {
            return new AdNative();
        }
    }
}
