/*
 * Defines the exceptions the SDK raises for IC card and server failures, each adding diagnostic
 * fields to a base exception type. The Android-side types all derive from AndroidFeliCaException.
 * Each passes only the fields it needs into that base's four nullable slots (ID, Type, Msg, Pid)
 * and leaves the rest null. The server types carry a result code and a detail code, and the
 * issuing exception carries a reason string. Every type offers three constructor shapes: fields
 * only, a message plus fields, and a message, an inner exception and fields.
 */
using System;

namespace TorvaRia.MitSdk
{
    #region EXCEPTION定義
    #region 結果コードを持つ例外
    /// <summary>
    /// Keeps the start result code and its message in its own properties. All four inherited
    /// Android fields are passed as null, so ID, Type, Msg and Pid are null on this type.
    /// </summary>
    [Serializable]
    public class ICCardInvalidStartResultCodeException : AndroidFeliCaException
    {
        public int StartResultCode { get; set; }

        public string ErrMsg { get; set; }

        public ICCardInvalidStartResultCodeException(int startResultCode, string errMsg) : base(null, null, null, null)
        {
            this.StartResultCode = startResultCode;
            this.ErrMsg = errMsg;
        }

        public ICCardInvalidStartResultCodeException(string message, int startResultCode, string errMsg) : base(message, null, null, null, null)
        {

            this.StartResultCode = startResultCode;
            this.ErrMsg = errMsg;
        }

        public ICCardInvalidStartResultCodeException(string message, Exception inner, int startResultCode, string errMsg) : base(message, inner, null, null, null, null)
        {

            this.StartResultCode = startResultCode;
            this.ErrMsg = errMsg;
        }
    }
    #endregion

    #region BaseMfiClient
    /// <summary>
    /// Fills only Type and Msg in the base; ID and Pid stay null.
    /// </summary>
    [Serializable]
    public class ICCardBaseMfiEventException : AndroidFeliCaException
    {
        public ICCardBaseMfiEventException(int type, string msg) : base(null, type, msg, null)
        {
        }

        public ICCardBaseMfiEventException(string message, int type, string msg) : base(message, null, type, msg, null)
        {
        }

        public ICCardBaseMfiEventException(string message, Exception inner, int type, string msg) : base(message, inner, null, type, msg, null)
        {
        }
    }
    #endregion

    #region MfiClient
    /// <summary>
    /// Fills ID and Type in the base; Msg and Pid stay null. ICCardFeliCaException has the same
    /// shape, so the two differ only by type, and a catch must name the right one.
    /// </summary>
    [Serializable]
    public class ICCardMfiClientException : AndroidFeliCaException
    {
        public ICCardMfiClientException(int id, int type) : base(id, type, null, null)
        {
        }

        public ICCardMfiClientException(string message, int id, int type) : base(message, id, type, null, null)
        {
        }

        public ICCardMfiClientException(string message, Exception inner, int id, int type) : base(message, inner, id, type, null, null)
        {
        }
    }
    #endregion

    #region FeliCaUtil
    [Serializable]
    public class ICCardFeliCaException : AndroidFeliCaException
    {
        public ICCardFeliCaException(int id, int type) : base(id, type, null, null)
        {
        }

        public ICCardFeliCaException(string message, int id, int type) : base(message, id, type, null, null)
        {
        }

        public ICCardFeliCaException(string message, Exception inner, int id, int type) : base(message, inner, id, type, null, null)
        {
        }
    }
    #endregion

    #region FeliCaEvent
    /// <summary>
    /// Fills ID, Msg and Pid in the base and leaves Type null; pid itself may also be null.
    /// </summary>
    [Serializable]
    public class ICCardFeliCaEventException : AndroidFeliCaException
    {
        public ICCardFeliCaEventException(int id, string msg, int? pid) : base(id, null, msg, pid)
        {
        }

        public ICCardFeliCaEventException(string message, int id, string msg, int? pid) : base(message, id, null, msg, pid)
        {
        }

        public ICCardFeliCaEventException(string message, Exception inner, int id, string msg, int? pid) : base(message, inner, id, null, msg, pid)
        {
        }
    }
    #endregion

    #region 結果コードを持つ例外
    /// <summary>
    /// The constructor without a message calls the base's parameterless constructor implicitly.
    /// Both result codes are strings and are stored as given.
    /// </summary>
    [Serializable]
    public class ServerUnavailableException : ServerException
    {
        public string ResultCode { get; set; }

        public string ResultDetailCode { get; set; }

        public ServerUnavailableException(string resultCode, string resultDetailCode)
        {
            this.ResultCode = resultCode;
            this.ResultDetailCode = resultDetailCode;
        }

        public ServerUnavailableException(string message, string resultCode, string resultDetailCode) : base(message)
        {
            this.ResultCode = resultCode;
            this.ResultDetailCode = resultDetailCode;
        }

        public ServerUnavailableException(string message, Exception inner, string resultCode, string resultDetailCode) : base(message, inner)
        {
            this.ResultCode = resultCode;
            this.ResultDetailCode = resultDetailCode;
        }
    }

    /// <summary>
    /// Same shape as ServerUnavailableException but a separate type, so a handler can tell the two
    /// kinds of server failure apart by which one it catches.
    /// </summary>
    [Serializable]
    public class ServerBusinessException : ServerException
    {
        public string ResultCode { get; set; }

        public string ResultDetailCode { get; set; }

        public ServerBusinessException(string resultCode, string resultDetailCode)
        {
            this.ResultCode = resultCode;
            this.ResultDetailCode = resultDetailCode;
        }

        public ServerBusinessException(string message, string resultCode, string resultDetailCode) : base(message)
        {
            this.ResultCode = resultCode;
            this.ResultDetailCode = resultDetailCode;
        }

        public ServerBusinessException(string message, Exception inner, string resultCode, string resultDetailCode) : base(message, inner)
        {
            this.ResultCode = resultCode;
            this.ResultDetailCode = resultDetailCode;
        }
    }
    #endregion

    #region 理由文字列を持つ例外
    /// <summary>
    /// Derives from IosFeliCaException, not from AndroidFeliCaException, and carries a free-form
    /// reason string instead of numeric codes.
    /// </summary>
    [Serializable]
    public class ICCardIssuingException : IosFeliCaException
    {
        public string Reason { get; set; }

        public ICCardIssuingException(string reason)
        {
            this.Reason = reason;
        }

        public ICCardIssuingException(string message, string reason) : base(message)
        {
            this.Reason = reason;
        }

        public ICCardIssuingException(string message, Exception inner, string reason) : base(message, inner)
        {
            this.Reason = reason;
        }
    }
    #endregion

    #region Android専用例外
    /// <summary>
    /// Base for the Android-side exceptions. All four fields are nullable, so each subclass can
    /// leave unused ones null, and a handler can tell which were set. Each constructor copies its
    /// arguments unchanged.
    /// </summary>
    [Serializable]
    public class AndroidFeliCaException : FeliCaException
    {
        public int? ID { get; set; }

        public int? Type { get; set; }

        public string Msg { get; set; }

        public int? Pid { get; set; }

        /// <summary>
        /// This constructor has no explicit base call, so it uses FeliCaException's parameterless
        /// constructor.
        /// </summary>
        public AndroidFeliCaException(int? id, int? type, string msg, int? pid)
        {
            this.ID = id;
            this.Type = type;
            this.Msg = msg;
            this.Pid = pid;
        }

        public AndroidFeliCaException(string message, int? id, int? type, string msg, int? pid) : base(message)
        {
            this.ID = id;
            this.Type = type;
            this.Msg = msg;
            this.Pid = pid;
        }

        public AndroidFeliCaException(string message, Exception inner, int? id, int? type, string msg, int? pid) : base(message, inner)
        {
            this.ID = id;
            this.Type = type;
            this.Msg = msg;
            this.Pid = pid;
        }
    }
    #endregion

    #endregion EXCEPTION定義
}
