// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Unity;

namespace arvato.WebFrame.Infrastructure.Unity
{
    /// <summary>
    /// The program's Unity container: holds every [Regist]/[InheritedRegist] class of the program's
    /// assemblies (DRAVOLIA*, CYLEREL*, Winforms* in the program's folder) and resolves them.
    /// </summary>
    public static class ServiceFactory
    {
        private static readonly object locker = new object();
        private static IUnityContainer container;

        private static IUnityContainer Container
        {
            get
            {
                lock (locker)
                {
                    if (container == null)
                        Initialize(new UnityContainer());
                    return container;
                }
            }
        }

        /// <summary>Registers the classes of the program's assemblies in the given container and uses it from then on.</summary>
        public static void Initialize(IUnityContainer unityContainer)
        {
            lock (locker)
            {
                foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(IsProgramAssembly))
                    Register(unityContainer, Assembly.Load(AssemblyName.GetAssemblyName(file)));
                container = unityContainer;
            }
        }

        private static bool IsProgramAssembly(string file)
        {
            var name = Path.GetFileName(file);
            var ext = Path.GetExtension(file).ToLowerInvariant();
            return (ext == ".dll" || ext == ".exe")
                && new[] { "DRAVOLIA", "CYLEREL", "Winforms" }.Any(p => name.StartsWith(p, StringComparison.OrdinalIgnoreCase));
        }

        private static void Register(IUnityContainer unityContainer, Assembly assembly)
        {
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
            foreach (var type in types.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition))
            {
                var regist = type.GetCustomAttribute<RegistAttribute>(false);
                if (regist != null)
                    unityContainer.RegisterType(regist.Type ?? type, type, regist.NameType == EnumNameType.None ? null : type.Name);
                var inherited = type.GetCustomAttribute<InheritedRegistAttribute>(true);
                if (inherited != null)
                {
                    var marked = type;
                    while (!marked.IsDefined(typeof(InheritedRegistAttribute), false))
                        marked = marked.BaseType;
                    unityContainer.RegisterType(inherited.MapToSelf ? type : marked, type, inherited.MapToSelf ? null : type.Name);
                }
            }
        }

        public static T GetService<T>()
        {
            return Container.Resolve<T>();
        }

        public static T GetService<T>(string name)
        {
            return Container.Resolve<T>(name);
        }

        public static Lazy<T> GetLazyService<T>()
        {
            return new Lazy<T>(() => GetService<T>());
        }
    }
}
