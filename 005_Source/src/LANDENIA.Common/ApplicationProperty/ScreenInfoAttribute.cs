using System;

namespace LANDENIA.Common.ApplicationProperty
{
    /// <summary>
    /// 画面ID
    /// LANDENIA.ViewModels.ScreenInfoAttribute を LANDENIA.Common.ApplicationProperty 名前空間から指定するための属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ScreenInfoAttribute(string sid, string overview = "") : LANDENIA.ViewModels.ScreenInfoAttribute(sid, overview)
    {
    }
}
