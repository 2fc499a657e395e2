/*
 * Holds one process-wide SimpleInjector container and resolves services from it.
 * InitializeContainer must run once before any lookup: it creates the container, hands it to the
 * caller's registration action, verifies every registration, and then marks the container ready.
 * The generic GetInstance returns null while no container exists.
 */
using LANDENIA.Common.Exceptions;
using SimpleInjector;
using System;

namespace LANDENIA.Common {
    /// <summary>
    /// DIコンテナ
    /// </summary>
    public static class ServiceContainer {
        private static Container _containerObj;

        private static Container _container {
            get { return _containerObj; }
            set {
                _containerObj = value;
                // IsInitialized follows every assignment made through this setter: a non-null
                // container sets it to true and null sets it to false.
                IsInitialized = value != null;
            }
        }



        /// <summary>
        /// コンテナが初期化済みかどうか
        /// </summary>
        public static bool IsInitialized { get; private set; }



        /// <summary>
        /// コンテナからインスタンスを解決
        /// </summary>
        /// <typeparam name="TService">サービスの型</typeparam>
        /// <returns>解決されたインスタンス</returns>
        public static TService GetInstance<TService>() where TService : class {
            // When InitializeContainer has not run yet, the null-conditional returns null instead
            // of throwing.
            return _container?.GetInstance<TService>();
        }

        /// <summary>
        /// コンテナからインスタンスを解決(型指定版)
        /// </summary>
        /// <typeparam name="TInterface">インターフェースタイプ</typeparam>
        /// <returns>解決されたインスタンス</returns>
        public static TInterface GetInstance<TInterface>(Type serviceType) where TInterface : class {
            // The cast with 'as' gives null when the resolved instance does not implement
            // TInterface.
            return _container.GetInstance(serviceType) as TInterface;
        }

        /// <summary>
        /// コンテナを初期化
        /// </summary>
        /// <param name="registerAction">登録処理</param>
        public static void InitializeContainer(Action<Container> registerAction) {

            // Once a container has been assigned, every later call throws FwException, even when
            // the earlier registration or verification threw partway through.
            if (_container != null) {
                throw new FwException("サービスコンテナを複数回初期化することはできません。");
            }

            IsInitialized = false;
            _container = new Container();

            //コンテナ登録処理
            registerAction(_container);

            // VerifyOnly builds each registration and throws on one that cannot be created,
            // without running SimpleInjector's diagnostic analysis.
            _container.Verify(VerificationOption.VerifyOnly);

            IsInitialized = true;
        }
    }
}
