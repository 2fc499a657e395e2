/*
 * Logs the start and end of parameterless SDK API calls at production level, taking the calling
 * API's name from the stack so callers pass nothing.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace TorvaRia.MitSdk.Logging
{
    /// <summary>
    /// 引数・戻り値のないSDK APIの開始・終了をProductionレベルで出力する拡張メソッドを提供する
    /// （EndSdkApi(null) が object 版に束縛されるよう、省略可能引数は持たない）
    /// </summary>
    internal static class ProductionLogNoArgExtensions
    {
        /// <summary>
        /// Inlining would remove this frame and shift the frame count that CallerName relies on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BeginSdkApi(this IMitSdkLogger logger)
        {
            logger.BeginSdkApi(null, CallerName());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EndSdkApi(this IMitSdkLogger logger)
        {
            logger.EndSdkApi(null, CallerName());
        }

        /// <summary>
        /// 呼び出し元のSDK API名（async メソッドの場合はステートマシンの元のメソッド名）を返す
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string CallerName()
        {
            // Frame 0 is CallerName, frame 1 is the Begin or End extension, and frame 2 is the SDK
            // API that called it.
            var method = new StackFrame(2).GetMethod();
            var name = method?.Name ?? "";
            var typeName = method?.DeclaringType?.Name ?? "";
            // For example, MoveNext declared in type <GetCardAsync>d__7 yields GetCardAsync; a
            // missing frame yields an empty name.
            if (name == "MoveNext" && typeName.StartsWith("<") && typeName.IndexOf('>') > 1)
            {
                return typeName.Substring(1, typeName.IndexOf('>') - 1);
            }
            return name;
        }
    }
}
