/*
 * Registers LANDENIA.Common services in a SimpleInjector container. RegisterCommonServices adds
 * the logger and property manager as explicit singletons, then scans its own assembly through
 * RegisterByMarkers. RegisterByMarkers picks concrete, non-nested, non-generic classes carrying a
 * marker interface and registers each one under its own type. It also registers the class under
 * any assembly-local interface that exactly one such class implements. A class and its interfaces
 * share one registration object, so a singleton resolves to the same instance through every
 * service type.
 */
using LANDENIA.Common.Config;
using LANDENIA.Common.Logging;
using SimpleInjector;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace LANDENIA.Common
{
	/// <summary>
	/// DIコンテナへのサービス登録
	/// </summary>
	public static class ServiceRegistration
	{
		/// <summary>
		/// LANDENIA.Commonのサービスを登録する
		/// (ISingletonService/ITransientServiceのマーカーによる登録 + ILogger, IPropertyManager)
		/// </summary>
		/// <param name="container">DIコンテナ</param>
		public static void RegisterCommonServices(Container container) {
			container.RegisterSingleton<ILogger>(() => {
				var logger = new NLogLogger();
				// Created lazily on first resolution, and initialized with this assembly before
				// being handed out.
				logger.Initialize(typeof(NLogLogger).Assembly);
				return logger;
			});
			container.RegisterSingleton<IPropertyManager>(() => {
				var propertyManager = new PropertyManager();
				// Initialize runs on the thread pool and is waited on there, so its continuations
				// do not need the resolving thread's synchronization context while that thread is
				// blocked.
				Task.Run(() => propertyManager.Initialize()).GetAwaiter().GetResult();
				return propertyManager;
			});
			RegisterByMarkers(container, typeof(ServiceRegistration).Assembly);
		}

		/// <summary>
		/// 指定アセンブリのISingletonService/ITransientServiceを実装するクラスを、マーカーのライフスタイルで登録する。
		/// クラス自身と、実装クラスが1つだけのアセンブリ内のインターフェースをサービス型とする。
		/// </summary>
		/// <param name="container">DIコンテナ</param>
		/// <param name="assemblies">対象アセンブリ</param>
		public static void RegisterByMarkers(Container container, params Assembly[] assemblies) {
			var types = assemblies.SelectMany(a => a.GetTypes())
				.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.IsNested
					&& (typeof(ISingletonService).IsAssignableFrom(t) || typeof(ITransientService).IsAssignableFrom(t)))
				.ToList();
			// An interface implemented by two scanned classes, such as IFoo on A and B, is dropped
			// from the dictionary, so only A and B are registered as themselves. Interfaces from
			// outside the scanned assemblies and the marker interfaces are never service types.
			var services = types.SelectMany(t => t.GetInterfaces().Where(i => assemblies.Contains(i.Assembly) && i != typeof(ISingletonService) && i != typeof(ITransientService)).Select(i => (Service: i, Impl: t)))
				.GroupBy(x => x.Service).Where(g => g.Count() == 1).ToDictionary(g => g.Key, g => g.Single().Impl);

			foreach (var type in types) {
				// A class that implements both markers becomes a singleton.
				var lifestyle = typeof(ISingletonService).IsAssignableFrom(type) ? Lifestyle.Singleton : Lifestyle.Transient;
				var registration = lifestyle.CreateRegistration(type, container);
				container.AddRegistration(type, registration);
				foreach (var service in services.Where(s => s.Value == type).Select(s => s.Key)) {
					// Reusing the registration object, rather than creating a new one per service
					// type, keeps a single singleton instance across the class and its interfaces.
					container.AddRegistration(service, registration);
				}
			}
		}
	}
}
