/*
 * Keeps the process-wide runtime platform and supplies the matching API ID table.
 * SetRuntimePlatform must run before any request class reads its APIID, because ApplicationID
 * returns null while the platform is Unknown.
 */
namespace TorvaRia.MitSdk.MpfWebApi.Platform
{
    internal static class Device
    {
        #region 共有メソッド

        /// <summary>
        /// 実行プラットフォームのセット
        /// </summary>
        /// <param name="runtimePlatform">実行プラットフォーム</param>
        internal static void SetRuntimePlatform(RuntimePlatform runtimePlatform)
        {
            // Any value other than Android or iOS resets the stored platform to Unknown, so a
            // later call with such a value clears an earlier valid setting.
            switch (runtimePlatform)
            {
                case RuntimePlatform.Android:
                case RuntimePlatform.iOS:
                    RuntimePlatform = runtimePlatform;
                    break;

                default:
                    RuntimePlatform = RuntimePlatform.Unknown;
                    break;
            }
        }

        #endregion

        #region プロパティ

        /// <summary> 実行プラットフォームの取得 </summary>
        public static RuntimePlatform RuntimePlatform { get; private set; } = RuntimePlatform.Unknown;

        /// <summary> アプリケーションID情報の取得 </summary>
        public static IApplicationID ApplicationID
        {
            get
            {
                // A new table is built on each access; both tables hold no state.
                switch (RuntimePlatform)
                {
                    case RuntimePlatform.iOS:
                        return new IosApplicationID();

                    case RuntimePlatform.Android:
                        return new AndroidApplicationID();

                    default:
                        // Reached while the platform is Unknown; callers that dereference the
                        // result throw.
                        return null;
                }
            }
        }

        #endregion
    }
}
