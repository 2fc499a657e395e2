/*
 * Defines the SDK's exception hierarchy with MitSdkException as the root. Unhandled, network,
 * restart and authorization failures derive from it directly. Two branches group related failures:
 * ServerException for WebAPI replies and FeliCaException for IC chip access, which
 * IosFeliCaException extends. A catch on a base type also catches its whole branch, so subclass
 * catches must come first. The constructors differ by type and so fix what each exception can
 * carry: some require an inner exception and one takes no arguments at all.
 */
using System;

namespace TorvaRia.MitSdk
{
    #region EXCEPTION定義（基底）
    /// <summary>
    /// MIT SDK が公開する例外の基底クラスです。
    /// </summary>
    [Serializable]
    public class MitSdkException : Exception
    {
        public MitSdkException()
        {
        }

        public MitSdkException(string message) : base(message)
        {
        }

        public MitSdkException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// MIT SDK のハンドル外で発生した例外です。発生元の例外は InnerException に格納します。
    /// </summary>
    [Serializable]
    public class MitSdkUnhandledException : MitSdkException
    {
        /// <summary>
        /// Only the message-and-inner form exists, so this exception always wraps a cause.
        /// </summary>
        public MitSdkUnhandledException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// 通信エラー（HTTP エラー、タイムアウト）を表す例外です。
    /// </summary>
    [Serializable]
    public class NetworkException : MitSdkException
    {
        /// <summary>
        /// Likewise requires both a message and the underlying exception.
        /// </summary>
        public NetworkException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// ICカードへの書込み中などで、アプリの再起動（リカバリ）が必要な例外です。
    /// </summary>
    [Serializable]
    public class RestartException : MitSdkException
    {
        public RestartException(string message) : base(message)
        {
        }

        public RestartException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// リフレッシュトークンが無効で、再ログインが必要なことを表す例外です。
    /// </summary>
    [Serializable]
    public class AuthorizationException : MitSdkException
    {
        /// <summary>
        /// Only a parameterless constructor exists, so this exception carries no custom message or
        /// inner exception.
        /// </summary>
        public AuthorizationException()
        {
        }
    }
    #endregion

    #region サーバ例外
    /// <summary>
    /// WebAPI サーバの応答に起因する例外の基底クラスです。
    /// </summary>
    [Serializable]
    public class ServerException : MitSdkException
    {
        /// <summary>
        /// TryGetAccessTokenAsync catches this type, so this exception and every subclass, such as
        /// ServerSystemException, become a false result there.
        /// </summary>
        public ServerException()
        {
        }

        public ServerException(string message) : base(message)
        {
        }

        public ServerException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// サーバの応答に必須項目が含まれていないなど、サーバの応答が不正であることを表す例外です。
    /// </summary>
    [Serializable]
    public class ServerSystemException : ServerException
    {
        /// <summary>
        /// Only a message constructor exists; ThrowIfFailed and the linked-user upgrade raise this
        /// exception when a required reply value is missing.
        /// </summary>
        public ServerSystemException(string message) : base(message)
        {
        }
    }
    #endregion

    #region FeliCa例外
    /// <summary>
    /// FeliCa（ICチップ）アクセスに起因する例外の基底クラスです。
    /// </summary>
    [Serializable]
    public class FeliCaException : MitSdkException
    {
        /// <summary>
        /// エラー種別（<see cref="FeliCaExceptionType"/> の値）です。
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// No constructor sets Type; it stays null until it is assigned through the property.
        /// </summary>
        public FeliCaException()
        {
        }

        public FeliCaException(string message) : base(message)
        {
        }

        public FeliCaException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// エラー種別の定数です。
        /// </summary>
        public static class FeliCaExceptionType
        {
            /// <summary>
            /// ICカードが他のアプリで使用中（FeliCa の TYPE_USED_BY_OTHER_APP）
            /// </summary>
            public const int ICCardConflictError = 39;

            /// <summary>
            /// 端末内ICカードの識別子を読み取れない
            /// </summary>
            public const int ReadDeviceICCardIdentifiersError = 1001;
        }
    }

    /// <summary>
    /// iOS のICカード（Wallet）操作に起因する例外です。
    /// </summary>
    [Serializable]
    public class IosFeliCaException : FeliCaException
    {
        public IosFeliCaException()
        {
        }

        public IosFeliCaException(string message) : base(message)
        {
        }

        public IosFeliCaException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// カード発行エラーの理由文字列です。
        /// </summary>
        public static class IssueErrorReasons
        {
            /// <summary>
            /// Each value is identical to its constant name, so a reason string compares equal to
            /// its constant with ordinary string equality.
            /// </summary>
            public const string ENTITLEMENT_REQUIRED = "ENTITLEMENT_REQUIRED";
            public const string ACTIVATION_TAKING_MUCH_TIME = "ACTIVATION_TAKING_MUCH_TIME";
            public const string USER_CANCELLED = "USER_CANCELLED";
            public const string SYSTEM_CANCELLED = "SYSTEM_CANCELLED";
            public const string UNSUPPORTED = "UNSUPPORTED";
            public const string ABORTED = "ABORTED";
        }
    }
    #endregion
}
