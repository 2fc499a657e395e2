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
}
