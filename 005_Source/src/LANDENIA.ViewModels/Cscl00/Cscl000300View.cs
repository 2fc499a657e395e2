/*
 * Backs a campaign screen that shows the campaign image taken from the app session and offers a
 * single Close button. Forward navigation validates session data, adds CSCL0003 to the view
 * history, hides the back button, copies the image into a deep copy of Entity and assigns the copy
 * back. Close writes list state into the user session and then navigates to Cscl010100ViewModel.
 */
#nullable enable

using System.Threading.Tasks;
using System.Windows.Input;
using LANDENIA.Common.Session;
using Common = LANDENIA.Common;
using Entities = LANDENIA.Models.Cscl00;
using ApplicationProperty = LANDENIA.Common.ApplicationProperty;
using UINavigation = LANDENIA.UICommon.Navigation;
using Models = LANDENIA.Models;
using DataClass = LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.ViewModels.Cscl00;

/// <summary>
/// キャンペーン画面のViewModelクラス
/// </summary>
[ApplicationProperty.ScreenInfo("Cscl000300", "キャンペーン")]
public class Cscl000300ViewModel : BaseViewModel
{
    /// <summary>
    /// 画面起動時処理で使用するEntityのpublicプロパティです。
    /// </summary>
    public Entities.Cscl000300Entity Entity
    {
        get { return _entity; }
        set { SetProperty(ref _entity, value); }
    }

    /// <summary>
    /// [閉じる]ボタンのコマンドです。
    /// </summary>
    public ICommand CmdBtnClose { get; }

    /// <summary>
    /// 画面起動時処理で使用するEntityです。
    /// </summary>
    private Entities.Cscl000300Entity _entity = new();

    /// <summary>
    /// キャンペーン画面のViewModelクラスのコンストラクタ
    /// </summary>
    public Cscl000300ViewModel()
    {
        // The only command on this screen, created with CreateCommand's defaults.
        CmdBtnClose = CreateCommand(nameof(CmdBtnClose), ExecCmdBtnClose);
    }

    /// <summary>
    /// [閉じる]ボタン押下時処理です。
    /// </summary>
    private UINavigation.INavigationRequest ExecCmdBtnClose()
    {
        // ビジネスセッションクラスを取得
        DataClass.UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, DataClass.UserInfo>();

        // IcocaリストYボタンタイプを設定
        userInfo.LandeniaListInfo.LandeniaListCode = DataClass.LandeniaListCode.BTYPE_Y;
        // These values go into the user session before the request is returned. ResultMessage is
        // reset to null so that a message left by an earlier screen is cleared.
        userInfo.LandeniaListInfo.ViewId = "CSCL0003";
        // The NavigateTo call that follows passes clearStack as true, so the user cannot go back
        // to this campaign screen after closing it.
        userInfo.LandeniaListInfo.ResultMessage = null;

        //起動メニュー画面へ遷移
        return NavigateTo<Cscl01.Cscl010100ViewModel>(true);
    }

    /// <summary>
    /// ビジネスセッション情報をエンティティへ転記します。
    /// </summary>
    private void ItemTransferToView(Entities.Cscl000300Entity entity)
    {
        // ビジネスセッションクラスを取得
        DataClass.AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, DataClass.AppInfo>();

        // キャンペーン画像を設定
        entity.CampaignImage = appInfo.LandeniaAppStartupInfo.CampaignImage;
    }

    /// <summary>
    /// ViewModel に渡された引数初期化処理の実装部分です。
    /// OnFrontNavigated から直接呼ばれることはありません。
    /// 遷移の事前確認処理と初期化処理の実装部分を分離の目的で OnFrontNavigating とは別メソッドになっています。
    /// </summary>
    protected override Task<UINavigation.NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        // 遷移可能かの判定・引数取得を行う
        BusinessManager.ValidateDataClass("Cscl0003", Models.BusinessCommon.BusinessManager.EventFrontNavigate);

        // Success is returned whenever ValidateDataClass returns.
        return Task.FromResult(UINavigation.NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// ViewModel に渡された引数を使用した遷移時上位メッセージ表示の実装および画面表示後の処理を扱います。
    /// 事前確認遷移処理(OnFrontNavigatingInitialize)の結果Successだった場合のみ呼び出されます。
    /// </summary>
    protected override Task<UINavigation.INavigationRequest> OnFrontNavigated()
    {
        // ViewIDをViewIDヒストリへ積む
        BusinessManager.Session.Get<IBusinessSessionStore, DataClass.BizSessionInfo>().ViewIdHistory.Add("CSCL0003");

        // 戻るボタンを非表示
        IsShowBackButton = false;

        // エンティティを複製する
        Entities.Cscl000300Entity tmpEntity = Common.Utility.CopyUtility.DeepCopy(Entity);
        // ビジネスセッション取り出し
        ItemTransferToView(tmpEntity);

        // Assigning through the setter replaces the bound entity in one step, after CampaignImage
        // has already been filled in.
        Entity = tmpEntity;

        return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 遷移元で設定したパラメーターを元に遷移前処理を行います。
    /// </summary>
    protected override Task<UINavigation.NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        // Back navigation neither validates nor reloads the image, so the entity from the forward
        // visit stays as it was.
        return Task.FromResult(UINavigation.NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// OnBackNavigating後、実際に遷移する前に呼び出されます。
    /// 遷移後の設定を行う場合に使用します。
    /// </summary>
    protected override Task<UINavigation.INavigationRequest> OnBackNavigated()
    {
        // ViewIDをViewIDヒストリへ積む
        BusinessManager.Session.Get<IBusinessSessionStore, DataClass.BizSessionInfo>().ViewIdHistory.Add("CSCL0003");

        // Records CSCL0003 again, so each arrival adds one history entry.
        return Task.FromResult(NoNavigation);
    }
}
