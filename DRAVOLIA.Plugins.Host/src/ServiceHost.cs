/*
 * ServiceHost exposes a static Start method whose body is empty.
 */
namespace DRAVOLIA.Plugins.Host
{
    public class ServiceHost
    {
        public static void Start()
        { }
    }
}
