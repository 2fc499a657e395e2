using System;

namespace LANDENIA.ViewModels;

/// <summary>
/// 画面ID
/// ナビゲーション処理の際に特定するための属性値。
/// 各画面のViewModel上に対象クラスに付与する。
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ScreenInfoAttribute(string sid, string overview = "") : Attribute
{

    /// <summary>
    /// 画面ID
    /// </summary>
    public string SID { get; } = sid;

    /// <summary>
    /// 概要
    /// </summary>
    public string Overview { get; } = overview;

    /// <summary>
    /// 画面ID・画面名を名前付き引数(screenId, screenName)で指定します。
    /// </summary>
    public ScreenInfoAttribute(string screenId, string screenName, int _ = 0) : this(sid: screenId, overview: screenName) { }

    /// <summary>
    /// 画面ID・画面名を名前付き引数(viewIdentity, title)で指定します。
    /// </summary>
    public ScreenInfoAttribute(string viewIdentity, string title, long _ = 0) : this(sid: viewIdentity, overview: title) { }
}
