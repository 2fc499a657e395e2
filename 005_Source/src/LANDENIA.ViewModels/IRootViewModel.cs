namespace LANDENIA.ViewModels
{
    /// <summary>
    /// アプリのルート画面(ICOCA一覧、ICOCAアプリメニュー)を表すViewModelです。
    /// </summary>
    public interface IRootViewModel : IViewModel
    {
    }
}
