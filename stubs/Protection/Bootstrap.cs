// Stand-in for the protection runtime's start-up hook; there is nothing to set up here.
namespace Protection
{
	internal static class Bootstrap
	{
		public static void Initialize()
		{
		}
	}
}
