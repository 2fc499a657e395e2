namespace LANDENIA.ViewModels
{
    /// <summary>
    /// アプリエラー画面を表すViewModelです。
    /// エラー内容は業務引継情報(ErrorCLInfo)から取得します。
    /// </summary>
    public interface IErrorViewModel : IViewModel
    {
    }
}
